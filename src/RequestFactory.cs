using com.think.io;
using com.think.messages;

/// <summary>Builds the request messages and sends them.</summary>
public class RequestFactory
{
    public const short LOGIN_REQUEST = 101;
    public const short SERVER_REQUEST = 102;
    public const short PACKAGE_OPERATION = 103;

    public static void GetLoginRequest(byte operation, string account, string password, string newPassword, int channelId, string token)
    {
        LoginRequest request = new LoginRequest();
        request.Operation = operation;
        request.Account = account;
        request.Password = password;
        request.NewPassword = newPassword;
        request.ChannelId = channelId;
        if (token != null)
        {
            request.Token = token;
        }
        QueueCache.instance.sendRequest(new RequestWrapper(LOGIN_REQUEST, request), true);
    }

    public static void GetServerRequest(byte operation, int serverId, string roleName, int sex, int icon)
    {
        ServerRequest request = new ServerRequest();
        request.Operation = operation;
        request.Server_id = serverId;
        request.RoleName = roleName;
        request.Sex = sex;
        request.Icon = icon;
        QueueCache.instance.sendRequest(new RequestWrapper(SERVER_REQUEST, request), true);
    }

    public static void GetPackageOperation(PackageOperationResponse.OperationType type, int generalId, int instanceId, short index)
    {
        PackageOperationRequest request = new PackageOperationRequest();
        request.OperationType = (byte)type;
        request.General_id = generalId;
        request.Instance_id = instanceId;
        request.Index = index;
        QueueCache.instance.sendRequest(new RequestWrapper(PACKAGE_OPERATION, request), true);
    }

    public const short QUEST_REQUEST = 600;
    public const short AWARD_MENU_REQUEST = 601;
    public const short OPRATION_REQUEST = 602;

    public static void SendOprationRequest(int id)
    {
        OprationRequest request = new OprationRequest();
        request.Id = id;
        QueueCache.instance.sendRequest(new RequestWrapper(OPRATION_REQUEST, request), true);
    }
}
