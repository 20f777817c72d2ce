/*
 * A singleton queue that gathers dialog requests into two lists. Server confirmation and warning
 * responses, plus local OpenDialog, OpenMessage, LevelUp and SSS calls, all feed them. Modal
 * dialogs and messages go to items, shown by the DialogManageView scene loaded under id 50002;
 * system and marquee notices go to notices, shown through SceneManager.noticeView. Each append
 * re-sorts its list by dialogType and then tries to show the next entry. When display is blocked
 * by a load that is neither type 1 nor type 2, the SceneManager flag
 * IsCallbackDialogManagerByLoaded is set instead. Warning responses with function types 9990–9998
 * or 10001 are dispatched as SendMessage calls or URL opens and are never queued.
 */
using UnityEngine;
using System;
using com.think.data;
using System.Collections.Generic;
using System.Linq;
using com.think.messages;
using com.think.automatic;
using Thrift.Protocol;

namespace com.think.manager.dialog
{
    public class DialogManager
    {
        /// <summary>
        /// These lists are kept sorted by dialogType enum order, and lower enum values are shown
        /// first. LINQ OrderBy is stable, so items of the same type keep their arrival order.
        /// </summary>
        List<DialogItem> items = new List<DialogItem>();
        List<DialogItem> notices = new List<DialogItem>();

        /// <summary>
        /// The private constructor and static field give one shared queue for the whole client.
        /// </summary>
        public static readonly DialogManager instance = new DialogManager();
        DialogManager()
        {

        }

        /// <summary>
        /// Counts appendNotice calls. Because of the post-increment test, the very first notice is
        /// only queued and not shown; every later call also runs popNotice.
        /// </summary>
        private int _noticesCount = 0;
        #region API interface
        //清空
        public void clear()
        {
            // Only the two queues are emptied; _noticesCount keeps its value.
            items.Clear();
            notices.Clear();
        }

        //询问对话框
        public ConfirmmationResponse Confirm
        {
            set
            {
                ConfirmmationResponse response = value;
                DialogManageView dialogManageView = SceneManager.Instance.getSceneViewer<DialogManageView>(50002);
                if (dialogManageView != null)
                {
                    // If a dialog view is already open and the content contains "成功充值", the
                    // response is dropped without being queued.
                    if (response.Content.Contains("成功充值"))
                    {
                        return;
                    }
                }
                DialogItem item = new DialogItem();
                item.dialogType = DialogType.Dialog;
                item.requestType = response.RequestType;
                item.confirmType = response.Type;
                item.content = response.Content;
                item.isChecked = response.Ischecked;
                // uid is copied only when the response marks uiID as set; otherwise the item keeps
                // its default uid.
                if (response.__isset.uiID)
                {
                    item.uid = response.UiID;
                }
                append(item);
            }
        }

        /// <summary>
        /// 警告对话框
        /// </summary>
        public WarningResponse Warning
        {
            set
            {
                WarningResponse response = value;
                bool isAutoCall = false;
                // Function types 9990–9998 split WarningContent on '#'. Part 0 names a GameObject
                // found by GameObject.Find, part 1 names the method to SendMessage, and later
                // parts give the argument. For example, "Panel#OnShow#5" with 9993 calls
                // Find("Panel").SendMessage("OnShow", 5). Any exception is swallowed, and
                // isAutoCall is still set, so no dialog is queued.
                if (response.__isset.function_type)
                {
                    switch (response.Function_type)
                    {
                        default: break;
                        // 9990 sends no argument. A content with no '#' makes messages[1] throw,
                        // which the catch absorbs.
                        case 9990://回调
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null)
                                {
                                    recever.SendMessage(messages[1], SendMessageOptions.DontRequireReceiver);
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9991://回调 取字符串
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 2)
                                {
                                    recever.SendMessage(messages[1], messages[2], SendMessageOptions.DontRequireReceiver);
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9992://回调 取Int16
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 2)
                                {
                                    // The text goes through Convert.ToInt16. A value such as
                                    // "70000" overflows and throws inside the try, so nothing is
                                    // sent.
                                    recever.SendMessage(messages[1], Convert.ToInt16(messages[2]), SendMessageOptions.DontRequireReceiver);
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9993://回调 取Int32
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 2)
                                {
                                    recever.SendMessage(messages[1], Convert.ToInt32(messages[2]), SendMessageOptions.DontRequireReceiver);
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9994://回调 取bool
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 2)
                                {
                                    recever.SendMessage(messages[1], Convert.ToBoolean(messages[2]), SendMessageOptions.DontRequireReceiver);
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9995://回调 取unity组件GameObject
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 2)
                                {
                                    // Here part 2 is a type name. The first loaded object of that
                                    // type is found, and its GameObject is sent.
                                    Component com = GameObject.FindObjectOfType(Type.GetType(messages[2])) as Component;
                                    GameObject go = com != null ? com.gameObject : null;
                                    if (go != null)
                                    {
                                        recever.SendMessage(messages[1], go, SendMessageOptions.DontRequireReceiver);
                                    }
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9996://回调 取游戏对象
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 2)
                                {
                                    // Here part 2 is another GameObject's name, and that
                                    // GameObject itself is sent.
                                    GameObject go = GameObject.Find(messages[2]);
                                    if (go != null)
                                    {
                                        recever.SendMessage(messages[1], go, SendMessageOptions.DontRequireReceiver);
                                    }
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9997://回调 取unity组件
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 3)
                                {
                                    // Types 9997 and 9998 behave the same. They need at least four
                                    // parts and send the component named by part 3 on the object
                                    // named by part 2.
                                    GameObject go = GameObject.Find(messages[2]);
                                    if (go != null)
                                    {
                                        Component com = go.GetComponent(messages[3]);
                                        if (com != null)
                                        {
                                            recever.SendMessage(messages[1], com, SendMessageOptions.DontRequireReceiver);
                                        }
                                    }
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 9998://回调 取unity组件型数据
                            try
                            {
                                string[] messages = response.WarningContent.Split('#');
                                GameObject recever = GameObject.Find(messages[0]);
                                if (recever != null && messages.Length > 3)
                                {
                                    GameObject go = GameObject.Find(messages[2]);
                                    if (go != null)
                                    {
                                        Component com = go.GetComponent(messages[3]);
                                        if (com != null)
                                        {
                                            recever.SendMessage(messages[1], com, SendMessageOptions.DontRequireReceiver);
                                        }
                                    }
                                }
                            }
                            catch (Exception) { }
                            isAutoCall = true;
                            break;
                        case 10001://URL打开
                            // 10001 opens the whole WarningContent as a URL with no splitting.
                            Application.OpenURL(response.WarningContent);
                            isAutoCall = true;
                            break;
                    }
                }
                if (!isAutoCall)
                {
                    DialogItem item = new DialogItem();
                    // isAutoClose defaults to true when the response does not set self_closing.
                    item.isAutoClose = response.__isset.self_closing ? response.Self_closing : true;
                    // Type 2 maps to Notice, 7 to Trumpet, 69 to TrumpetCountry, 253 and 254 to
                    // Dialog, and anything else to Message.
                    switch (response.Type)
                    {
                        case 2://系统
                            item.dialogType = DialogType.Notice;
                            break;
                        case 7://走马灯
                            item.dialogType = DialogType.Trumpet;
                            break;
                        case 69://国家走马灯
                            item.dialogType = DialogType.TrumpetCountry;
                            break;
                        case 253:
                        case 254:
                            item.dialogType = DialogType.Dialog;
                            break;
                        default:
                            item.dialogType = DialogType.Message;
                            break;
                    }
                    item.content = response.WarningContent;
                    if (response.__isset.icon)
                    {
                        item.icon = response.Icon;
                    }
                    // Only types 2 and 7 go to the notice queue. Type 69 goes to items even though
                    // it is mapped to a marquee type.
                    if (response.Type == 2 || response.Type == 7)
                    {
                        appendNotice(item);
                    }
                    else
                    {
                        append(item);
                    }
                }
            }
        }

        /// <summary>
        /// 根据回调参数打开对话框
        /// (弹出对话框/确定。。。)
        /// </summary>
        /// <param name="content">文本</param>
        /// <param name="eventReceiver">回调对象</param>
        /// <param name="applyFunctionName">回调方法（确定）</param>
        /// <param name="cancelFunctionName">回调方法（取消）</param>
        public void OpenDialog(string content, GameObject eventReceiver, string applyFunctionName, string cancelFunctionName)
        {
            // The receiver and the two function names are stored on the item for DialogManageView.
            // requestType and confirmType are both zero.
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = 0;
            item.confirmType = 0;
            item.content = content;
            item.isChecked = false;
            item.eventReceiver = eventReceiver;
            item.applyFunctionName = applyFunctionName;
            item.cancelFunctionName = cancelFunctionName;
            append(item);
        }

        /// <summary>
        /// 根据回调参数打开对话框
        /// (弹出对话框/确定。。。)
        /// </summary>
        /// <param name="content">文本</param>
        /// <param name="eventReceiver">回调对象</param>
        /// <param name="applyFunctionName">回调方法（确定）</param>
        /// <param name="cancelFunctionName">回调方法（取消）</param>
        public void OpenDialog(string content, GameObject eventReceiver, string applyFunctionName, string cancelFunctionName,object eventValue)
        {
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = 0;
            item.confirmType = 0;
            item.content = content;
            item.isChecked = false;
            item.eventReceiver = eventReceiver;
            item.applyFunctionName = applyFunctionName;
            item.cancelFunctionName = cancelFunctionName;
            // This is the same as the previous overload but also carries eventValue along with the
            // callback names.
            item.eventValue = eventValue;
            append(item);
        }

        /// <summary>
        /// 根据回调参数打开对话框
        /// (弹出对话框/确定。。。)
        /// </summary>
        /// <param name="content">文本</param>
        /// <param name="eventReceiver">回调对象</param>
        /// <param name="applyFunctionName">回调方法（确定）</param>
        /// <param name="cancelFunctionName">回调方法（取消）</param>
        /// <param name="isNoCancel">是否只显示确定（true表示显示确定，false表示两个按钮）</param>
        public void OpenDialog(string content, GameObject eventReceiver, string applyFunctionName, string cancelFunctionName, bool isNoCancel)
        {
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = 0;
            item.confirmType = 0;
            item.content = content;
            item.isChecked = false;
            item.eventReceiver = eventReceiver;
            item.applyFunctionName = applyFunctionName;
            item.cancelFunctionName = cancelFunctionName;
            // When isNoCancel is true, only the confirm button is shown.
            item.isNoCancel = isNoCancel;
            append(item);
        }

        /// <summary>
        /// 普通对话框
        /// </summary>
        /// <param name="content">内容</param>
        public void OpenDialog(string content)
        {
            // Delegates with no checkbox and zero request and confirm types.
            OpenDialog(content, false, 0, 0);
        }

        /// <summary>
        /// 普通对话框
        /// </summary>
        /// <param name="content">内容</param>
        ///  <param name="isCheck">是否有勾选框（能点击修改）</param>
        ///  <param name="requestType">询问类型0普通，1队伍，2行动，3占领，4派遣</param>
        ///  <param name="type">要操作的</param>
        public void OpenDialog(string content, bool isCheck, byte requestType, byte type)
        {
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = requestType;
            item.confirmType = type;
            item.content = content;
            item.isChecked = isCheck;
            append(item);
        }
        

        /// <summary>
        /// 没有取消按钮的弹窗
        /// </summary>
        /// <param name="content"></param>
        public void OpenConfirmDialog(string content)
        {
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = 0;
            item.confirmType = 0;
            item.content = content;
            item.isChecked = false;
            // This is the same zeroed dialog as OpenDialog(content) but with isNoCancel set.
            item.isNoCancel = true;
            append(item);
        }

        /// <summary>
        /// 普通对话框
        /// </summary>
        /// <param name="content">内容</param>
        ///  <param name="isCheck">是否有勾选框（能点击修改）</param>
        ///  <param name="requestType">询问类型0普通，1队伍，2行动，3占领，4派遣</param>
        ///  <param name="type">要操作的</param>
        /// <param name="uid">弹窗拥有者id</param>
        public void OpenDialog(string content, bool isCheck, byte requestType, byte type,int uid)
        {
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = requestType;
            item.confirmType = type;
            item.content = content;
            item.isChecked = isCheck;
            item.uid = uid;
            append(item);
        }

        /// <summary>
        /// 普通对话框
        /// </summary>
        /// <param name="content">内容</param>
        ///  <param name="isCheck">是否有勾选框（能点击修改）</param>
        ///  <param name="requestType">询问类型0普通，1队伍，2行动，3占领，4派遣</param>
        ///  <param name="type">要操作的</param>
        /// <param name="uid">弹窗拥有者id</param>
        /// <param name="isSystemMessage">是否是系统消息</param>
        public void OpenDialog(string content, bool isCheck, byte requestType, byte type, int uid,bool isSystemMessage)
        {
            DialogItem item = new DialogItem();
            item.dialogType = DialogType.Dialog;
            item.requestType = requestType;
            item.confirmType = type;
            item.content = content;
            item.isChecked = isCheck;
            item.uid = uid;
            // IsSystemMessage makes pop show this item ahead of everything else, replacing any
            // open dialog view.
            item.IsSystemMessage = isSystemMessage;
            append(item);
        }

        /// <summary>
        /// 普通小文本框
        /// </summary>
        /// <param name="content">内容</param>
        ///  <param name="iconSpriteName">图标名</param>
        public void OpenMessage(string content, string iconSpriteName)
        {
            DialogItem item = new DialogItem();
            // Small messages always close themselves, whatever the caller wants.
            item.isAutoClose = true;
            item.dialogType = DialogType.Message;
            item.content = content;
            item.icon = iconSpriteName;
            append(item);
        }

        public void LevelUp(DialogType dialogType,int level)
        {
            DialogItem item = new DialogItem();
            item.dialogType = dialogType;
            // Only PlayerLevelUp gets text, the level as a decimal string (25 becomes "25"). Every
            // level-up item goes to the notice queue.
            if(dialogType == DialogType.PlayerLevelUp)
                item.content = Convert.ToString(level);
            appendNotice(item);
        }

        public void SSS(DialogType dialogType, TBase response)
        {
            DialogItem item = new DialogItem();
            item.dialogType = dialogType;
            item.response = response;
            // append sorts and pops again after adding, and the extra pop afterwards gives the
            // queue another chance to show an item.
            if(items.Count > 1)
                items = items.OrderBy(x => x, Comparer<DialogItem>.Create(SortByDialogType)).ToList();
            append(item);
            pop();
        }

        public void append(DialogItem item)
        {
            // Contains uses DialogItem's equality, so appending the same item twice queues it once
            // but still re-sorts and pops.
            if (!items.Contains(item))
            {
                items.Add(item);
            }
            if (items.Count > 1)
                items = items.OrderBy(x => x, Comparer<DialogItem>.Create(SortByDialogType)).ToList();
            pop();
        }

        public void pop()
        {
            // The first system message found closes scenes 50001 and 50002 and opens a fresh 50002
            // view for itself. Removing from the list inside foreach works only because break
            // leaves the loop right away.
            foreach (DialogItem item in items)
            {
                if (item.IsSystemMessage)
                {
                    SceneManager.Instance.RemoveScene(50001);
                    SceneManager.Instance.RemoveScene(50002);
                    DialogManageView dialogManageView = SceneManager.Instance.loadScene<DialogManageView>(50002);

                    if (dialogManageView != null)
                    {
                        dialogManageView.OpenDialog(item);
                    }
                    items.Remove(item);
                    break;
                }
            }
            //游戏内对话框显示
            if (items.Count > 0)
            {
                // The head is shown only when dialogs are not skipped, no 50002 view is open, and
                // there is either no load or a load of type 1 or 2.
                if (!SceneManager.Instance.IsSkipDialog && SceneManager.Instance.getSceneViewer(50002) == null)
                {
                    if (!ISceneManager.Instance.IsLoading || SceneManager.Instance.LoadingType == 1 || SceneManager.Instance.LoadingType == 2)
                    {
                        DialogItem item = items[0];
                        // The head is removed from the queue before the view is loaded and opened.
                        items.RemoveAt(0);
                        DialogManageView dialogManageView = SceneManager.Instance.loadScene<DialogManageView>(50002);

                        if (dialogManageView != null)
                        {
                            dialogManageView.OpenDialog(item);
                        }
                    }
                    else
                    {
                        // Inside this branch, a load that is neither type 1 nor type 2 is running,
                        // so the flag is set instead of showing anything.
                        if (ISceneManager.Instance.IsLoading && SceneManager.Instance.LoadingType != 1 && SceneManager.Instance.LoadingType != 2)
                        {
                            SceneManager.Instance.IsCallbackDialogManagerByLoaded = true;
                        }
                    }
                }
                else
                {
                    // When a view is already open or dialogs are skipped, the item stays queued
                    // until the next pop. The flag is raised only during a blocking load.
                    if (ISceneManager.Instance.IsLoading && SceneManager.Instance.LoadingType != 1 && SceneManager.Instance.LoadingType != 2)
                    {
                        SceneManager.Instance.IsCallbackDialogManagerByLoaded = true;
                    }
                }
            }
            else
            {
                // Even with an empty queue, a blocking load still raises the flag.
                if (ISceneManager.Instance.IsLoading && SceneManager.Instance.LoadingType != 1 && SceneManager.Instance.LoadingType != 2)
                {
                    SceneManager.Instance.IsCallbackDialogManagerByLoaded = true;
                }
            }
        }
        #endregion
        #region function
        private void appendNotice(DialogItem item)
        {
            if (!notices.Contains(item))
            {
                notices.Add(item);
            }
            // Notices are sorted with the same dialogType comparison as items.
            if (notices.Count > 1)
                notices = notices.OrderBy(x => x, Comparer<DialogItem>.Create(SortByDialogType)).ToList();
            if(_noticesCount++ == 0)
                return;
            popNotice();
        }

        public void popNotice()
        {
            //系统提示显示
            if (notices.Count > 0)
            {
                if (!ISceneManager.Instance.IsLoading || SceneManager.Instance.LoadingType == 1 || SceneManager.Instance.LoadingType == 2)
                {
                    DialogItem item = notices[0];
                    // The head is shown when noticeView is idle, or when it is playing but has no
                    // item of the head's dialogType. For example, a queued Trumpet waits while a
                    // Trumpet plays, but a queued Notice is shown. A head that has to wait also
                    // holds back every notice behind it.
                    if (!SceneManager.Instance.noticeView.IsPlay || (SceneManager.Instance.noticeView.IsPlay && !SceneManager.Instance.noticeView.IsFindDialogItemByType(item.dialogType)))
                    {
                        notices.RemoveAt(0);
                        SceneManager.Instance.noticeView.OpenDialog(item);
                    }
                }
                else
                {
                    // A blocking load defers notices the same way as dialogs, by setting the flag.
                    SceneManager.Instance.IsCallbackDialogManagerByLoaded = true;
                }
            }
            else
            {
                if (ISceneManager.Instance.IsLoading && SceneManager.Instance.LoadingType != 1 && SceneManager.Instance.LoadingType != 2)
                {
                    SceneManager.Instance.IsCallbackDialogManagerByLoaded = true;
                }
            }
        }
        #endregion
        #region Sort
        int SortByDialogType(DialogItem x, DialogItem y)
        {
            // Compares dialogType enum values; every sort of both queues uses this order.
            return x.dialogType.CompareTo(y.dialogType);
        }
        #endregion
    }
}
