using com.think.data.global;

namespace com.think.manager.guide
{
    /// <summary>A guide node that GuideManager keeps by its function id.</summary>
    public interface GuideNotify
    {
        int getFunctionId();
        void regist();
        void unregist();
        void setGuideItem(GuideItem item);
    }
}
