/*
 * Links one UI node to the guide (tutorial) system through a numeric function id. In Awake it
 * becomes the Notify target of any button, checkbox, navigation or drag-content component on the
 * same GameObject. While functionId is nonzero, it registers with GuideManager on Start or
 * OnEnable and unregisters on destroy. A GuideItem delivered through setGuideItem, the GuideItem
 * setter or the Response setter runs Init, which applies the item's type through SetState and, for
 * types 4 and 11, places a bubble or finger prefab beside the node. CallbackNotify tears those
 * visuals down and returns the item id to GuideManager.handleGuide.
 */
using UnityEngine;
using com.think.messages;
using com.think.manager.guide;
using com.think.manager.clientevent;
using com.think.data;
using System;
using com.think.data.global;

/// <summary>
/// 引导功能容器，附加在需要做引导闪烁的UI节点上
/// 如果是全局界面建议在唯一的TopView。cs里面调用
/// 如果是个子模块调用则可以在该模块专用cs里面调用
/// </summary>
public class FunctionNotify : MonoBehaviour, iGuideNotify, GuideNotify
{
    /// <summary>
    /// Zero means the node is not part of any guide: the FunctionId setter, Start, OnEnable and
    /// OnDestroy all skip GuideManager while it is 0. It is also the key for the SceneManager
    /// highlight.
    /// </summary>
    public int functionId = 0;//功能ID
    public bool keepCenter = false;//点击时将在滚动区移动到中间

    /// <summary>
    /// These are looked up once in Awake on this same GameObject, and any of them may be null. Only
    /// buttonEvent is used again, by SetState.
    /// </summary>
    UIButtonEventScript buttonEvent;
    UICheckbox checkbox;
    NavipaneItem navipane;
    UIDragPanelContents dragContent;

    /// <summary>
    /// Both values are passed unchanged to SceneManager.createHighLight when state 3 is applied.
    /// </summary>
    public byte hightLightType = 0;         //高亮的类型(1矩形，2缩放矩形，3圆)
    public byte hightLightBoundsType = 0;   //高亮的缩放边界类型(1不缩放，2加大，3加小)


    /// <summary>
    /// Only the three-argument SetState writes this. CallbackNotify checks it to close the
    /// highlight even when no guide item is held.
    /// </summary>
    public bool isClientControl = false;    //是否由客户端控制引导

    /// <summary>
    /// At most one guide prefab is kept. createGuideView and createGuideFingerView destroy the
    /// previous one before they instantiate a new one.
    /// </summary>
    GameObject notifyGameObject = null;     //引导UI预制件实例
    GameObject hightLight = null;           //高亮区实例

    /// <summary>
    /// After every SetState this object receives an OnChangeNotifyState message with this component
    /// as its argument.
    /// </summary>
    public GameObject receiver = null;      //回调对象

    /// <summary>
    /// OnEnable reads this to choose between asking GuideManager to re-check the node and
    /// registering it anew. Start registers only while it is false.
    /// </summary>
    bool registed = false;//是否已经注册

    /// <summary>
    /// Assigning a response reruns Init. Init reads only guideItem, so this re-applies the current
    /// guide item.
    /// </summary>
    OprationResponse response;                                 //引导步骤响应 
    /// <summary>
    /// Holds the last value passed to SetState. Init calls SetState(guideItem.Type) and then
    /// switches on State, so the guide type and the state share one value.
    /// </summary>
    public byte State
    {
        get;
        set;
    }

    public GameObject EventReceiver
    {
        set 
        {
            receiver = value;
        }
        get
        {
            return receiver;
        }
    }

    /// <summary>
    /// This is write-only. It sets the same flag that regist and unregist change.
    /// </summary>
    public bool Registed
    {
        set
        {
            registed = value;
        }
    
    }

    public void regist()
    {
        registed = true;
    }

    public void unregist()
    {
        registed = false;
    }

    public int getFunctionId()
    {
        return functionId;
    }

    /// <summary>
    /// This does the same as the GuideItem setter: it stores the item and applies it at once
    /// through Init.
    /// </summary>
    public void setGuideItem(GuideItem item)
    {
        guideItem = item;
        Init();
    }

    /// <summary>
    /// The setter registers only when the id actually changes to a nonzero value. Changing the id
    /// to 0 does not unregister the old one.
    /// </summary>
    public int FunctionId
    {
        set
        {
            if (functionId == value)
            {
                return;
            }
            functionId = value;
            if (functionId != 0)
            {
                GuideManager.instance.regist(this);
            }
        }
        get
        {
            return functionId;
        }
    }
    /// <summary>
    /// Each component found here is pointed at this script through its Notify property, so the four
    /// UI component kinds share one guide handler.
    /// </summary>
    void Awake()
    {
        buttonEvent = GetComponent<UIButtonEventScript>();
        if (buttonEvent)
        {
            buttonEvent.Notify = this;
        }
        checkbox = GetComponent<UICheckbox>();
        if (checkbox)
        {
            checkbox.Notify = this;
        }
        navipane = GetComponent<NavipaneItem>();
        if (navipane)
        {
            navipane.Notify = this;
        }
        dragContent = GetComponent<UIDragPanelContents>();
        if (dragContent)
        {
            dragContent.Notify = this;
        }
    }

    /// <summary>
    /// Unity runs Start after the first OnEnable. It registers here only if registed is still false
    /// at that point.
    /// </summary>
    void Start()
    {
        if (functionId != 0&&!registed)
        {
            GuideManager.instance.regist(this);
        }
    }

    /// <summary>
    /// On every enable with a nonzero id, a node already marked registered is re-checked by
    /// GuideManager. Otherwise it is registered.
    /// </summary>
    void OnEnable()
    {
        if (functionId != 0)
        {
            if (registed)
            {
                GuideManager.instance.checkNotify(this);
            }
            else
            {
                GuideManager.instance.regist(this);
            }
        }
    }

    void OnDisable()
    {
        if (functionId != 0)
        {

        }
    }

    /// <summary>
    /// The highlight is keyed by functionId. Closing it here stops a highlight from outliving the
    /// node it points at.
    /// </summary>
    void OnDestroy()
    {
        if (functionId != 0)
        {
            GuideManager.instance.unregist(this);
            SceneManager.Instance.closeHightLight(functionId);
        }
    }

    public OprationResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
            Init();
        }
    }

    GuideItem guideItem = null;
    public GuideItem GuideItem
    {
        set
        {
            guideItem = value;
            Init();
        }
    }

    /// <summary>
    /// Init does nothing without a guideItem. SetState runs first, so type 0 hides the node and
    /// type 1, 2 or 3 changes the button before any prefab is considered. Only states 4 and 11
    /// create a prefab.
    /// </summary>
    void Init()
    {
        if (guideItem != null)
        {
            SetState(guideItem.Type);
            switch (State)
            {
                case 4: //气泡引导
                    // The Postion codes are 3 up, 2 down, 5 left and 4 right. Any other nonzero
                    // value creates no bubble.
                    if (guideItem.Postion != 0)
                    {
                        switch (guideItem.Postion)
                        {
                            case 3://上
                                {
                                    createGuideView(GuideViewScript.Direction.Up, guideItem);
                                }
                                break;
                            case 2://下
                                {
                                    createGuideView(GuideViewScript.Direction.Down, guideItem);
                                }
                                break;
                            case 5://左
                                {
                                    createGuideView(GuideViewScript.Direction.Left, guideItem);
                                }
                                break;
                            case 4://右
                                {
                                    createGuideView(GuideViewScript.Direction.Right, guideItem);
                                }
                                break;

                        }
                    }
                    else
                    {
                        // With Postion 0, the direction is picked from the node's screen position:
                        // the side whose screen edge is nearer wins. For example, on a 1280x720
                        // screen a node at (200, 500) is left (200 <= 640) and top (500 >= 360),
                        // so wScale is 200 and hScale is 720-500 = 220. Since 200 < 220, the
                        // result is Left. Screen.width / 2 is integer division, so a 1281-pixel
                        // width splits at 640.
                        Camera uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
                        // If no camera renders this node's layer, no bubble is created.
                        if (uiCamera != null)
                        {
                            Vector3 point = uiCamera.WorldToScreenPoint(gameObject.transform.position);
                            bool isLeft = point.x <= Screen.width / 2;
                            bool isTop = point.y >= Screen.height / 2;
                            float wScale = isLeft ? point.x : Screen.width - point.x;
                            float hScale = isTop ? Screen.height - point.y : point.y;
                            if (wScale < hScale)
                            {
                                if (isLeft)
                                {
                                    createGuideView(GuideViewScript.Direction.Left, guideItem);
                                }
                                else
                                {
                                    createGuideView(GuideViewScript.Direction.Right, guideItem);
                                }
                            }
                            else
                            {
                                if (isTop)
                                {
                                    createGuideView(GuideViewScript.Direction.Up, guideItem);
                                }
                                else
                                {
                                    createGuideView(GuideViewScript.Direction.Down, guideItem);
                                }
                            }
                        }
                    }
                    // Only the bubble guide scrolls the node to the middle. The finger guide never
                    // calls moveToCenter.
                    if (keepCenter)
                    {
                        moveToCenter();
                    }
                    break;
                case 11://手指引导
                    // The finger guide has no automatic direction, so Postion 0 creates nothing.
                    if (guideItem.Postion != 0)
                    {
                        switch (guideItem.Postion)
                        {
                            case 3://上
                                {
                                    createGuideFingerView(GuideViewScript.Direction.Up, guideItem);
                                }
                                break;
                            case 2://下
                                {
                                    createGuideFingerView(GuideViewScript.Direction.Down, guideItem);
                                }
                                break;
                            case 5://左
                                {
                                    createGuideFingerView(GuideViewScript.Direction.Left, guideItem);
                                }
                                break;
                            case 4://右
                                {
                                    createGuideFingerView(GuideViewScript.Direction.Right, guideItem);
                                }
                                break;

                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// 锁定涉及控件状态为不可点击，会在一定时间后恢复，支持Collider,UICheckBox
    /// </summary>
    /// <param name="time"></param>
    public void LockState(float time)
    {
        // State 1 turns the button off. The Invoke below calls unlock after time seconds, and
        // unlock sets state 2 (visible and clickable) even if another state was set in between.
        SetState(1);
        Invoke("unlock", time);
    }

    void unlock()
    {
        SetState(2);
    }

    public void SetState(byte state, float time)
    {
        SetState(state);
        // A time of zero or less means the state stays until it is changed again; no unlock is
        // scheduled.
        if (time > 0)
        {
            Invoke("unlock", time);
        }
    }



    /// <summary>
    /// 只允许配表修改，用于是否是客户端触发的新手引导
    /// </summary>
    /// <param name="state"></param>
    /// <param name="time"></param>
    /// <param name="isClientControl"></param>
    public void SetState(byte state, float time,bool isClientControl)
    {
        // The flag is stored before the state is applied and stays until this overload is called
        // again.
        this.isClientControl = isClientControl;
        SetState(state);
        if (time > 0)
        {
            Invoke("unlock", time);
        }
    }

    /// <summary>
    /// 设定状态，改变涉及引导UI表现，支持Collider,UICheckBox
    /// 0 不显示不允许点击
    /// 1 显示指引不允许点击
    /// 2 显示指引且能点击
    /// 3 显示高亮不点击UI
    /// </summary>
    /// <param name="state">状态</param>
    public void SetState(byte state)
    {
        // State is updated before the switch. Values outside 0 to 3, such as 4 or 11 coming from
        // Init, change nothing visible but are still stored and still reported to the receiver.
        State = state;
        switch (state)
        {
            case 0://隐藏
                {
                    // Hiding the node also drops its highlight.
                    Utils.SetActive(this.gameObject, false);
                    CloseHightLight();
                }
                break;
            case 1://禁止
                {
                    // State 1 keeps the node visible but turns its button off through
                    // setState(false) and setEnable(false), and drops any highlight.
                    Utils.SetActive(this.gameObject, true);
                    if (buttonEvent != null)
                    {
                        buttonEvent.setState(false);
                        buttonEvent.setEnable(false);
                    }
                    CloseHightLight();
                }
                break;
            case 3://高亮
                {
                    Utils.SetActive(this.gameObject, true);
                    // When GameCache.IsYuanZhen is set, an object named exactly "Button - 9" is
                    // hidden again right after being shown. States 2 and 3 both apply this.
                    if (GameCache.IsYuanZhen&&name.Equals("Button - 9"))
                    {
                        Utils.SetActive(this.gameObject, false);
                    }
                    if (buttonEvent != null)
                    {
                        buttonEvent.setState(true);
                        buttonEvent.setEnable(true);
                    }
                    // The highlight is requested after the button is enabled. The hide check below
                    // runs afterwards, so the highlight is requested even for the buttons it then
                    // hides.
                    createHightLight();

                    if (buttonEvent != null)
                    {//军营按钮隐藏
                        // Buttons whose keyEvent is 60074 or 60029 are hidden while
                        // GameCache.IsWorldMap is true.
                        if (buttonEvent.keyEvent == 60074 || buttonEvent.keyEvent == 60029)
                        {
                            if (GameCache.IsWorldMap)
                                Utils.SetActive(this.gameObject, false);
                        }
                    }

                }
                break;
            case 2://高亮提示，可点击
                {
                    Utils.SetActive(this.gameObject, true);
                    if (GameCache.IsYuanZhen && name.Equals("Button - 9"))
                    {
                        Utils.SetActive(this.gameObject, false);
                    }
                    if (buttonEvent != null)
                    {
                        buttonEvent.setState(true);
                        buttonEvent.setEnable(true);
                    }
                    // State 2 leaves the node clickable but removes the highlight that state 3
                    // created.
                    CloseHightLight();
                }
                break;
        }
        if (EventReceiver != null)
        {
            // DontRequireReceiver means a receiver without an OnChangeNotifyState method is passed
            // over without an error.
            EventReceiver.SendMessage("OnChangeNotifyState",this,SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// 生成对话框
    /// </summary>
    /// <param name="direction"></param>
    /// <param name="item"></param>
    private void createGuideView(GuideViewScript.Direction direction, GuideItem item)
    {
        // Destroy takes effect only at the end of the frame, so the old prefab is deactivated
        // first to hide it immediately.
        if (notifyGameObject != null)
        {
            Utils.SetActive(notifyGameObject, false);
            GameObject.Destroy(notifyGameObject);
        }
        switch (direction)
        {
            case GuideViewScript.Direction.Left:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - Left"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        // For Left, z is lowered by 200 first, and the collider branch keeps that
                        // lowered z. With a box collider 120 wide, x becomes 60, half the width.
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z - 200);
                        if (collider != null)
                        {
                            BoxCollider bc = collider as BoxCollider;
                            notifyGameObject.transform.localPosition = new Vector3(bc.size.x / 2, 0, notifyGameObject.transform.localPosition.z);
                        }
                        // For function id 50102007 the bubble is moved under the node's parent.
                        // The UIPanel step at the end of this method can move it again.
                        if (functionId == 50102007)
                        {
                            notifyGameObject.transform.parent = transform.parent;
                        }
                        GuideViewScript script = notifyGameObject.GetComponent<GuideViewScript>();
                        // The GuideViewScript on the prefab receives the guide item.
                        script.GuideItem = item;
                    }
                }
                break;
            case GuideViewScript.Direction.Right:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - Right"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        // For Right, z is unchanged without a collider. With one, x = -size.x/2 -
                        // 50 and z is lowered by 200. For example, a width of 120 gives x = -110.
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z);
                        if (collider != null)
                        {
                            BoxCollider bc = collider as BoxCollider;
                            notifyGameObject.transform.localPosition = new Vector3(-bc.size.x / 2 - 50, 0, notifyGameObject.transform.localPosition.z - 200);
                        }
                        if (functionId == 50102007)
                        {
                            notifyGameObject.transform.parent = transform.parent;
                        }
                        GuideViewScript script = notifyGameObject.GetComponent<GuideViewScript>();
                        script.GuideItem = item;
                    }
                }
                break;
            case GuideViewScript.Direction.Up:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - Up"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z);
                        if (collider != null)
                        {
                            BoxCollider bc = collider as BoxCollider;
                            // For Up, a box collider 80 high gives y = -40. Down, below, mirrors
                            // this with y = +40. In both cases z is lowered by 200 only when a
                            // collider exists.
                            notifyGameObject.transform.localPosition = new Vector3(0, -bc.size.y / 2, notifyGameObject.transform.localPosition.z - 200);
                        }
                        if (functionId == 50102007)
                        {
                            notifyGameObject.transform.parent = transform.parent;
                        }
                        GuideViewScript script = notifyGameObject.GetComponent<GuideViewScript>();
                        script.GuideItem = item;
                    }
                }
                break;
            case GuideViewScript.Direction.Down:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - Down"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z);
                        if (collider != null)
                        {
                            BoxCollider bc = collider as BoxCollider;
                            notifyGameObject.transform.localPosition = new Vector3(0, bc.size.y / 2, notifyGameObject.transform.localPosition.z - 200);
                        }
                        if (functionId == 50102007)
                        {
                            notifyGameObject.transform.parent = transform.parent;
                        }
                        GuideViewScript script = notifyGameObject.GetComponent<GuideViewScript>();
                        script.GuideItem = item;
                    }
                }
                break;
        }

        // If Utils.findParent returns a UIPanel, the prefab is re-parented under it. This replaces
        // the parent set by the 50102007 case.
        UIPanel panel = Utils.findParent<UIPanel>(transform, 5);
        if (panel != null)
            notifyGameObject.transform.parent = panel.transform;
    }

    /// <summary>
    /// 生成倾向于哪个方向的箭头
    /// </summary>
    /// <param name="direction"></param>
    /// <param name="item"></param>
    private void createGuideFingerView(GuideViewScript.Direction direction, GuideItem item)
    {
        if (notifyGameObject != null)
        {
            Utils.SetActive(notifyGameObject, false);
            GameObject.Destroy(notifyGameObject);
        }
        switch (direction)
        {
            case GuideViewScript.Direction.Left:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - GoLeft"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        // The finger prefabs get no collider offset. Every direction only lowers z
                        // by 200 at the node's centre.
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z - 200);
                    }
                }
                break;
            case GuideViewScript.Direction.Right:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - GoRight"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z - 200);
                    }
                }
                break;
            case GuideViewScript.Direction.Up:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - GoUp"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z - 200);
                    }
                }
                break;
            case GuideViewScript.Direction.Down:
                {
                    notifyGameObject = Utils.getInst(this.gameObject, Resources.Load("Prefabs/guide/Guide - GoDown"), Vector3.one, Vector3.zero, Quaternion.identity);
                    if (notifyGameObject != null)
                    {
                        notifyGameObject.transform.localPosition = new Vector3(0, 0, notifyGameObject.transform.localPosition.z - 200);
                    }
                }
                break;
        }
        // Finger prefabs are re-parented to the found UIPanel in the same way as the bubbles.
        UIPanel panel = Utils.findParent<UIPanel>(transform, 5);
        if (panel != null)
            notifyGameObject.transform.parent = panel.transform;
    }

    public void createHightLight()
    {
        // The highlight is created under this node's functionId, so CloseHightLight and OnDestroy
        // can close it by the same key.
        SceneManager.Instance.createHighLight(functionId, this.gameObject.transform, hightLightType, hightLightBoundsType, 0);
    }

    public void CloseHightLight()
    {
        SceneManager.Instance.closeHightLight(functionId);
    }

    /// <summary>
    /// This is deactivated before Destroy for the same immediate-hide reason as in createGuideView.
    /// </summary>
    public void CloseNotifyGameObject()
    {
        if (notifyGameObject != null)
        {
            Utils.SetActive(notifyGameObject, false);
            GameObject.Destroy(notifyGameObject);
        }
    }

    public void CallbackNotify()
    {
        // This runs even with no guide item, so a client-controlled node always drops its
        // highlight here.
        if (isClientControl)
        {
            CloseHightLight();//只有客户端主动引导才会关闭，如果是被动引导则取消服务器回调关闭
        }

        if (guideItem != null)
        {
            CloseNotifyGameObject();
            CloseHightLight();

            // A task guide is requested only when Uid is non-null, non-empty and not "0".
            if (guideItem.Uid != null && !"".Equals(guideItem.Uid) && !"0".Equals(guideItem.Uid))
            {
                SceneManager.Instance.GetTaskGuide(guideItem.Uid);
            }
            // The id is copied and the field cleared before handleGuide. If handleGuide delivers a
            // new item to this node through setGuideItem, that item is not wiped afterwards.
            int id = guideItem.Id;
            guideItem = null;
            GuideManager.instance.handleGuide(id);
        }
    }

    private void moveToCenter()
    {
        // moveToCenter only acts when Utils.findParent returns a UIDraggablePanel. It passes the
        // node's localPosition to MoveAbsolute.
        UIDraggablePanel panel = Utils.findParent<UIDraggablePanel>(transform, 10);
        if (panel != null)
        {
            panel.MoveAbsolute(transform.localPosition);
        }
    }
}
