/// <summary>What the quantity panel does with the count.</summary>
public enum ShopUseTpye
{
    Buy,
    Use,
    Sell,
}

public delegate void ShopNumBuyDelegate<T>(T num);
