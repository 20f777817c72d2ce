using com.think.messages;
using UnityEngine;

/// <summary>A row of the exchange list: one ordnance that fragments can buy.</summary>
public class WeiPaiDuiHuanScript : MonoBehaviour
{
    public ExchangeOrdnanceResponse Response { get; set; }
}
