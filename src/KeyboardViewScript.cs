/*
 * Numeric keypad for entering a purchase amount. Digit and delete keys edit inputNum, which is
 * capped at MaxBuyNum. Each change redraws a summary from the view_tip template, with the cost
 * taken as Consume times the amount. The confirm key sends the amount to objEventReceiver and
 * closes the view. Transaction_Name has to be set before InitView, and InitView has to run before
 * any key.
 */
using UnityEngine;
//拍卖行专业数字键盘的 显示
public class KeyboardViewScript : SceneViewer
{
    public UILabel labelInput;
    public UILabel labelButtonName;
    public UILabel labelInfo;

    private string transaction_Name;
    private string[] keys;
    private string[] key_names;

    private int inputNum;//输入的数量
    private string key_target = "S3";
    private string key_target_Num = "S2";
    private string key_Resour = "S5";
    private string key_Resour_Num = "S4";
    private string key_Transcation = "S1";
    /// <summary>
    /// S1 to S5 are placeholders, filled from key_names in the order given by keys.
    /// </summary>
    private string view_tip = "S1[29ff30]S2[-]S3\n需要[29ff30]S4[-]S5";

    public GameObject objEventReceiver { get; set; }
    public string callWhenFinished = "OnInputNum";

    
    public float Consume { get; set; }
    public string Target_Name { get; set; }
    public string Resourse_Name { get; set; }
    public int MaxBuyNum { get; set; }
    public string Transaction_Name
    {

        set
        {
            transaction_Name = value;
            labelButtonName.text = transaction_Name;
        }
    }

    public void InitView()
    {
        // This copies transaction_Name at call time, so a later Transaction_Name change does not
        // reach the summary.
        keys = new string[] { key_Transcation, key_target_Num, key_target, key_Resour_Num,key_Resour };
        key_names = new string[] { transaction_Name, "0", Target_Name, "0", Resourse_Name };
    }

    /// <summary>
    /// 按键处理
    /// </summary>
    /// <param name="keyEvent"></param>
    private void OnInputNum(int keyEvent)
    {
        int oldInputNum = inputNum;//存储下原始值
        switch (keyEvent)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
                // Keys 1 to 10 enter the digits 0 to 9, for example 12 followed by key 4 gives
                // 123.
                inputNum = inputNum * 10 + (keyEvent - 1);
                break;
            case 11:
                // Delete drops the last digit, for example 123 becomes 12 and 7 becomes 0.
                if (inputNum >= 10)
                {
                    inputNum = inputNum / 10;
                }
                else
                {
                    inputNum = 0;
                }
                break;
            case 12:
                if (objEventReceiver)
                {
                    if (inputNum > 0)
                    {
                        objEventReceiver.SendMessage(callWhenFinished, inputNum, SendMessageOptions.DontRequireReceiver);
                        OnBack();
                    }
                    else
                    {
                        global::SceneManager.Instance.AddTips("数字必须大于0，退出请点击非键盘任意处");
                    }
                }

                // Confirm returns here, before the clamp and redraw below.
                return;
        }
        // A typed value above MaxBuyNum is replaced by MaxBuyNum.
        if (inputNum > MaxBuyNum)
        {
            inputNum = MaxBuyNum;
        }
        if (oldInputNum != inputNum)
        {
            //显示调整
            labelInput.text = System.Convert.ToString(inputNum);
            labelInput.color = Color.white;
            // The summary redraws on any nonzero value, and also when deleting brings the value to
            // 0.
            if (inputNum != 0 || keyEvent == 11)
            {
                key_names[1] = labelInput.text;
                // The cost is truncated to an int, for example Consume 2.5 × 3 gives 7.
                int cost = (int)(Consume * inputNum);
                key_names[3] = System.Convert.ToString(cost);
                labelInfo.text = Utils.replace(view_tip, keys, key_names);
            }
        }
    }
}
