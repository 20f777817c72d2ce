/// <summary>开光成功 (60809): the fighting capacity before and after.</summary>
public class KaiGuangChengGongViewer : SceneViewer
{
    public UILabel labelValue;
    public UILabel labelValue2;

    public void SetValue(int value)
    {
        labelValue.text = value.ToString();
    }

    public void SetValue2(int value)
    {
        labelValue2.text = value.ToString();
    }
}
