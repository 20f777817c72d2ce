using UnityEngine;
using com.think.manager.dialog;

namespace com.think.automatic
{
    /// <summary>One dialog or notice waiting to be shown, with what its buttons call back.</summary>
    public class DialogItem
    {
        public DialogType dialogType;
        public string content;
        public string icon;
        public bool isAutoClose;
        public bool isChecked;
        public bool isNoCancel;
        public bool IsSystemMessage;
        public byte requestType;
        public byte confirmType;
        public int uid;
        public GameObject eventReceiver;
        public string applyFunctionName;
        public string cancelFunctionName;
        public object eventValue;
        public Thrift.Protocol.TBase response;
    }
}
