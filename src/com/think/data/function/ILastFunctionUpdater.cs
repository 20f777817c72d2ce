namespace com.think.data.function
{
    /// <summary>The bar that shows the function last used.</summary>
    public interface ILastFunctionUpdater
    {
        void UpdateLastFunction(FunctionItem item);
    }
}
