/*
 * Lets the code that receives a cached item tell which kind it holds.
 */
namespace com.think.data.cache
{
    public interface IUpdateItem
    {
        UpdateItemType GetUpdateItemType();
    }
}
