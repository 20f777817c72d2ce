/*
 * Static senders for client requests. Each builds one message, copies its arguments into fields,
 * wraps it in a RequestWrapper with one of the short command ids declared here, and hands it to
 * QueueCache.instance.sendRequest. The bool after the wrapper is the loading check: 22 senders
 * pass true, the dungeon, dungeon-event and boss senders pass their checkLoading argument through,
 * and the mining sender passes false. GetGeneralsOperation, GetEquipmentIntensifyRequest and
 * GetGVE_FightCreateRequest return the wrapper through an out parameter and send nothing. All
 * package-operation overloads end in the byte overload.
 */
using com.think.io;
using com.think.messages;

/// <summary>Builds the request messages and sends them.</summary>
public class RequestFactory
{
    /// <summary>
    /// Command ids are passed to RequestWrapper with each message; every id in this class is
    /// distinct.
    /// </summary>
    public const short LOGIN_REQUEST = 101;
    public const short SERVER_REQUEST = 102;
    public const short PACKAGE_OPERATION = 103;
    public const short KINGS_FIGHT = 550;
    public const short NEW_CROSS_SERVER_KINGS_FIGHT = 551;
    public const short INQUIRES_FIGHT = 552;
    public const short DRUM = 553;

    /// <summary>
    /// One message serves every login operation; operation picks the action, and the other
    /// arguments, including channelId, are copied unchanged.
    /// </summary>
    public static void GetLoginRequest(byte operation, string account, string password, string newPassword, int channelId, string token)
    {
        LoginRequest request = new LoginRequest();
        request.Operation = operation;
        request.Account = account;
        request.Password = password;
        request.NewPassword = newPassword;
        request.ChannelId = channelId;
        // A null token is skipped, leaving Token as the new message holds it.
        if (token != null)
        {
            request.Token = token;
        }
        QueueCache.instance.sendRequest(new RequestWrapper(LOGIN_REQUEST, request), true);
    }

    /// <summary>
    /// Server choice and role creation share one message; the server id, role name, sex and icon
    /// are always set, whatever the operation.
    /// </summary>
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

    /// <summary>
    /// Casts the enum to byte and calls the byte overload without num, so Num goes out as -1.
    /// </summary>
    public static void GetPackageOperation(PackageOperationResponse.OperationType type, int generalId, int instanceId, short index)
    {
        GetPackageOperation((byte)type, generalId, instanceId, index);
    }

    public const short YEEPAY_REQUEST = 650;

    /// <summary>
    /// Only Operation is set, from the enum's numeric value.
    /// </summary>
    public static void sendYeePayRequest(YeepayRequest.OperationType type)
    {
        YeepayRequest request = new YeepayRequest();
        request.Operation = (byte)type;
        QueueCache.instance.sendRequest(new RequestWrapper(YEEPAY_REQUEST, request), true);
    }

    public const short PLAYER_TRAIN_REQUEST = 350;
    public const short INVESTITURE_REQUEST = 351;
    public const short PLAYER_EMBATTLE_REQUEST = 352;

    /// <summary>
    /// Training at a site: the operation, site byte and general id go out under
    /// PLAYER_TRAIN_REQUEST.
    /// </summary>
    public static void GetPlayerTrainRequest(byte operation, byte site, int generalId)
    {
        PlayerTrainRequest request = new PlayerTrainRequest();
        request.Operation = operation;
        request.Site = site;
        request.General_id = generalId;
        QueueCache.instance.sendRequest(new RequestWrapper(PLAYER_TRAIN_REQUEST, request), true);
    }

    /// <summary>
    /// Investiture needs just a type byte and the general id.
    /// </summary>
    public static void sendInvestitureRequest(byte type, int generalId)
    {
        InvestitureRequest request = new InvestitureRequest();
        request.Type = type;
        request.General_id = generalId;
        QueueCache.instance.sendRequest(new RequestWrapper(INVESTITURE_REQUEST, request), true);
    }

    /// <summary>
    /// Parameter order is general, cell, then operation, unlike most senders here, which take the
    /// operation or type first.
    /// </summary>
    public static void GetPlayerEmbattleRequest(int generalId, byte cell, byte operation)
    {
        PlayerEmbattleRequest request = new PlayerEmbattleRequest();
        request.General_id = generalId;
        request.Cell = cell;
        request.Operation = operation;
        QueueCache.instance.sendRequest(new RequestWrapper(PLAYER_EMBATTLE_REQUEST, request), true);
    }

    public const short QUEST_REQUEST = 600;
    public const short AWARD_MENU_REQUEST = 601;
    public const short OPRATION_REQUEST = 602;

    /// <summary>
    /// Sends only an id; this message has no operation byte.
    /// </summary>
    public static void SendOprationRequest(int id)
    {
        OprationRequest request = new OprationRequest();
        request.Id = id;
        QueueCache.instance.sendRequest(new RequestWrapper(OPRATION_REQUEST, request), true);
    }

    /// <summary>
    /// type and questType arrive as uint and are cast to byte, which by default is unchecked, so
    /// only the low eight bits go out: 3 stays 3, and 257 becomes 1.
    /// </summary>
    public static void GetQuestRequest(uint type, uint questType, int questId)
    {
        QuestRequest request = new QuestRequest();
        request.Type = (byte)type;
        request.Quest_type = (byte)questType;
        request.QuestID = questId;
        QueueCache.instance.sendRequest(new RequestWrapper(QUEST_REQUEST, request), true);
    }

    /// <summary>
    /// Only the award type is set.
    /// </summary>
    public static void SendAwardMenuRequest(byte type)
    {
        AwardMenuRequest request = new AwardMenuRequest();
        request.Award_type = type;
        QueueCache.instance.sendRequest(new RequestWrapper(AWARD_MENU_REQUEST, request), true);
    }

    public const short GENERALS_OPERATION = 300;
    public const short SPECIAL_EQUIPMENT_REQUEST = 301;

    /// <summary>
    /// This is the package-operation overload that sends. num defaults to -1, and the other two
    /// overloads never pass num, so only direct callers of this one can send another count.
    /// </summary>
    public static void GetPackageOperation(byte type, int generalId, int instanceId, short index, short num = -1)
    {
        PackageOperationRequest request = new PackageOperationRequest();
        request.OperationType = type;
        request.General_id = generalId;
        request.Instance_id = instanceId;
        request.Index = index;
        request.Num = num;
        QueueCache.instance.sendRequest(new RequestWrapper(PACKAGE_OPERATION, request), true);
    }

    /// <summary>Builds the generals-operation request; the caller sends it.</summary>
    public static void GetGeneralsOperation(out RequestWrapper request, int generalId, bool hasOwnership)
    {
        // HasOwnership is copied as given; GeneralsAttributeScript holds the same pair of values,
        // an id and an ownership flag.
        GeneralsOperationRequest message = new GeneralsOperationRequest();
        message.General_id = generalId;
        message.HasOwnership = hasOwnership;
        request = new RequestWrapper(GENERALS_OPERATION, message);
    }

    /// <summary>
    /// Special equipment takes an item id, where the package and equipment senders take a bag
    /// instance id.
    /// </summary>
    public static void SendSpecialEquipmentRequest(byte operation, int generalId, int itemId)
    {
        SpecialEquipmentRequest request = new SpecialEquipmentRequest();
        request.Operation = operation;
        request.General_id = generalId;
        request.Item_id = itemId;
        QueueCache.instance.sendRequest(new RequestWrapper(SPECIAL_EQUIPMENT_REQUEST, request), true);
    }

    public const short EQUIPMENT_INTENSIFY = 401;
    public const short EQUIPMENT_SYNTHESIZE = 402;
    public const short EQUIPMENT_WASH = 403;

    /// <summary>
    /// Builds the intensify wrapper only; unlike the synthesize and wash senders below, nothing is
    /// queued.
    /// </summary>
    public static void GetEquipmentIntensifyRequest(out RequestWrapper wrapper, byte type, int instanceId)
    {
        EquipmentIntensifyRequest request = new EquipmentIntensifyRequest();
        request.Type = type;
        request.InstanceId = instanceId;
        wrapper = new RequestWrapper(EQUIPMENT_INTENSIFY, request);
    }

    public static void GetEquipmentSynthesizeRequest(byte type, int instanceId)
    {
        EquipmentSynthesizeRequest request = new EquipmentSynthesizeRequest();
        request.Type = type;
        request.InstanceId = instanceId;
        QueueCache.instance.sendRequest(new RequestWrapper(EQUIPMENT_SYNTHESIZE, request), true);
    }

    /// <summary>
    /// lockIndexes is a Thrift set of byte indexes and is assigned only when non-null; index and
    /// buyType are always written.
    /// </summary>
    public static void SendEquipmentWashRequest(byte type, int instanceId, Thrift.Collections.THashSet<byte> lockIndexes, byte index, byte buyType)
    {
        EquipmentWashRequest request = new EquipmentWashRequest();
        request.Type = type;
        request.InstanceId = instanceId;
        if (lockIndexes != null)
        {
            request.LockIndexes = lockIndexes;
        }
        request.Index = index;
        request.BuyType = buyType;
        QueueCache.instance.sendRequest(new RequestWrapper(EQUIPMENT_WASH, request), true);
    }

    /// <summary>
    /// Every field is written, including page and the kings-fight type, a byte like
    /// KingWarTop.Kings_fight_type.
    /// </summary>
    public static void SendKingsFightRequest(byte type, int fightId, int userId, int page, byte kingsFightType)
    {
        KingsFightRequest request = new KingsFightRequest();
        request.Type = type;
        request.Fight_id = fightId;
        request.User_id = userId;
        request.Page = page;
        request.Kings_fight_type = kingsFightType;
        QueueCache.instance.sendRequest(new RequestWrapper(KINGS_FIGHT, request), true);
    }

    /// <summary>
    /// Full cross-server form: id, war zone, fight id and against id are always set; content only
    /// when non-null.
    /// </summary>
    public static void SendNewCrossServerKingsFightRequest(byte type, int id, int warZone, int fightId, int againstId, string content)
    {
        NewCrossServerKingsFightRequest request = new NewCrossServerKingsFightRequest();
        request.Type = type;
        request.Id = id;
        request.War_zone = warZone;
        request.Fight_id = fightId;
        request.Against_id = againstId;
        if (content != null)
        {
            request.Content = content;
        }
        QueueCache.instance.sendRequest(new RequestWrapper(NEW_CROSS_SERVER_KINGS_FIGHT, request), true);
    }

    /// <summary>A pairing of the bracket: its war zone and pairing id.</summary>
    public static void SendNewCrossServerKingsFightRequest16(byte type, int warZone, int againstId)
    {
        // Same command id and message as the full form, but Id, Fight_id and Content stay as the
        // new message holds them.
        NewCrossServerKingsFightRequest request = new NewCrossServerKingsFightRequest();
        request.Type = type;
        request.War_zone = warZone;
        request.Against_id = againstId;
        QueueCache.instance.sendRequest(new RequestWrapper(NEW_CROSS_SERVER_KINGS_FIGHT, request), true);
    }

    public const short DUNGEON_REQUEST = 501;
    public const short GVE_FIGHT_CREATE = 502;
    public const short BUY_REQUEST = 503;
    public const short BOSS_DUNGEON_REQUEST = 504;
    public const short MINING_REQUEST = 505;

    /// <summary>副本请求; checkLoading locks the screen while it waits.</summary>
    public static void SendDungeonRequest(byte type, int dungeonId, int generalId, int dungeonMapId, bool isChecked, int num, bool checkLoading)
    {
        // Reuses GetDungeonRequest and passes checkLoading straight through instead of true.
        QueueCache.instance.sendRequest(new RequestWrapper(DUNGEON_REQUEST, GetDungeonRequest(type, dungeonId, generalId, dungeonMapId, isChecked, num)), checkLoading);
    }

    /// <summary>A dungeon event's result, packed in data.</summary>
    public static void SendDungeonEventRequest(byte type, int dungeonId, int generalId, int dungeonMapId, bool isChecked, int num, bool checkLoading, int data)
    {
        // Same message as SendDungeonRequest with Data added after it is built; both go out under
        // DUNGEON_REQUEST.
        DungeonRequest request = GetDungeonRequest(type, dungeonId, generalId, dungeonMapId, isChecked, num);
        request.Data = data;
        QueueCache.instance.sendRequest(new RequestWrapper(DUNGEON_REQUEST, request), checkLoading);
    }

    /// <summary>
    /// Shared builder for both dungeon senders; it returns the message without wrapping or sending
    /// it.
    /// </summary>
    private static DungeonRequest GetDungeonRequest(byte type, int dungeonId, int generalId, int dungeonMapId, bool isChecked, int num)
    {
        DungeonRequest request = new DungeonRequest();
        request.Type = type;
        request.DungeonId = dungeonId;
        request.General_id = generalId;
        request.DungeonMapId = dungeonMapId;
        request.IsChecked = isChecked;
        request.Num = num;
        return request;
    }

    /// <summary>
    /// Only builds the GVE fight wrapper and hands it back through wrapper; the caller queues it.
    /// </summary>
    public static void GetGVE_FightCreateRequest(out RequestWrapper wrapper, byte type, int id, int dungeonMapId, int generalId, int targetId, bool isAuto, bool checkLoading)
    {
        GVE_FightCreateRequest request = new GVE_FightCreateRequest();
        request.Type = type;
        request.Id = id;
        request.DungeonMapId = dungeonMapId;
        request.General_id = generalId;
        request.Target_id = targetId;
        request.IsAuto = isAuto;
        wrapper = new RequestWrapper(GVE_FIGHT_CREATE, request);
    }

    /// <summary>
    /// Buy: a type byte and a count.
    /// </summary>
    public static void SendBuyRequest(byte type, int num)
    {
        BuyRequest request = new BuyRequest();
        request.Type = type;
        request.Num = num;
        QueueCache.instance.sendRequest(new RequestWrapper(BUY_REQUEST, request), true);
    }

    /// <summary>
    /// Despite the Get prefix this sends, passing checkLoading through like the dungeon senders.
    /// </summary>
    public static void GetBossDungeonRequest(byte type, int dungeonId, int dungeonMapId, int generalId, bool checkLoading)
    {
        BossDungeonRequest request = new BossDungeonRequest();
        request.Type = type;
        request.DungeonId = dungeonId;
        request.DungeonMapId = dungeonMapId;
        request.General_id = generalId;
        QueueCache.instance.sendRequest(new RequestWrapper(BOSS_DUNGEON_REQUEST, request), checkLoading);
    }

    /// <summary>
    /// The only sender here with a fixed false for the loading flag.
    /// </summary>
    public static void SendMiningRequest(byte type, byte eventType, int id)
    {
        MiningRequest request = new MiningRequest();
        request.Type = type;
        request.EventType = eventType;
        request.Id = id;
        QueueCache.instance.sendRequest(new RequestWrapper(MINING_REQUEST, request), false);
    }

    /// <summary>
    /// Fight id and type only.
    /// </summary>
    public static void sendInquiresFightRequest(int fightId, byte type)
    {
        InquiresFightRequest request = new InquiresFightRequest();
        request.Fight_id = fightId;
        request.Type = type;
        QueueCache.instance.sendRequest(new RequestWrapper(INQUIRES_FIGHT, request), true);
    }

    /// <summary>
    /// Drum request: a single type byte.
    /// </summary>
    public static void SendDrumRequest(byte type)
    {
        DrumRequest request = new DrumRequest();
        request.Type = type;
        QueueCache.instance.sendRequest(new RequestWrapper(DRUM, request), true);
    }

    public const short PLAYER_ORDNANCE = 450;
    public const short PLAYER_ORDNANCE_BAG = 451;
    public const short PLAYER_STAR_BAG = 452;

    public static void GetPackageOperation(com.think.network.message.PackageRequestState state, int generalId, int instanceId, short index, com.think.data.cache.UpdateItemType type)
    {
        // The state's numeric value is reused as PackageOperationResponse.OperationType, then cast
        // to byte by the enum overload; for example, a state of 2 goes out as operation 2 with Num
        // -1.
        GetPackageOperation((PackageOperationResponse.OperationType)state, generalId, instanceId, index);
    }

    /// <summary>
    /// All eight fields are written, among them the container type and general id; index is a byte
    /// here, while the package operation takes a short.
    /// </summary>
    public static void SendPlayerOrdnanceRequest(byte operation, byte businessman, int instanceId, byte index, int num, bool isAuto, byte containerType, int generalId)
    {
        PlayerOrdnanceRequest request = new PlayerOrdnanceRequest();
        request.Operation = operation;
        request.Businessman = businessman;
        request.InstanceId = instanceId;
        request.Index = index;
        request.Num = num;
        request.IsAuto = isAuto;
        request.ContainerType = containerType;
        request.GeneralId = generalId;
        QueueCache.instance.sendRequest(new RequestWrapper(PLAYER_ORDNANCE, request), true);
    }

    /// <summary>
    /// Ordnance bag: a type byte and the general id.
    /// </summary>
    public static void SendPlayerOrdnanceBagRequest(byte type, int generalId)
    {
        PlayerOrdnanceBagRequest request = new PlayerOrdnanceBagRequest();
        request.Type = type;
        request.GeneralId = generalId;
        QueueCache.instance.sendRequest(new RequestWrapper(PLAYER_ORDNANCE_BAG, request), true);
    }

    /// <summary>
    /// Badge bag operation: every field is always written; the protection and lucky ids go with
    /// their auto-buy flags, and times is sent as given.
    /// </summary>
    public static void SendPlayerStarBagRequest(byte operation, int generalId, int starId, int index, int nums, int protectionId, int luckyId, bool autoBuyProtection, bool autoBuyLucky, int times)
    {
        PlayerStarBagRequest request = new PlayerStarBagRequest();
        request.Operation = operation;
        request.General_id = generalId;
        request.Star_id = starId;
        request.Index = index;
        request.Nums = nums;
        request.ProtectionId = protectionId;
        request.LuckyId = luckyId;
        request.AutoBuyProtection = autoBuyProtection;
        request.AutoBuyLucky = autoBuyLucky;
        request.Times = times;
        QueueCache.instance.sendRequest(new RequestWrapper(PLAYER_STAR_BAG, request), true);
    }
}
