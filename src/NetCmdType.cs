/*
 * Names every numeric message code the client exchanges with the hall, room and game servers, in
 * one Int32-backed enum. Entries of one section mostly share the upper 16 bits, such as 0x8001 for
 * logon, 0x8003 for profile, friends, bank and shop, 0x8064 for the common room frame and 0x80C8
 * for in-game traffic, and the lower 16 bits pick the message within it. Many names carry the same
 * value, inside one game and across games, so a code is read correctly only together with the game
 * or server it arrived from. Name to value is unique; value to name is not.
 */
using System;

namespace Legend.Game
{
    /// <summary>
    /// Every literal here is above 0x7FFFFFFF and so is a uint constant; unchecked((Int32)…)
    /// reinterprets its bits as a negative Int32, and without unchecked the constant conversion
    /// does not compile. unchecked((uint)value) gives back the written hex, and since all values
    /// have the top bit set, hex order equals signed order. Because names share values, two such
    /// names cannot both be case labels of one switch, cannot both be added as keys of one
    /// Dictionary, and Enum.GetName or ToString may return either name.
    /// </summary>
    public enum NetCmdType : Int32
    {
        //--------内部系统【系统命令】0x80000000----------------
        SUB_KN_VALIDATE_SOCKET = unchecked((Int32)0x80000002),                  //网络验证命令

        //-----------------------------登录命令【登录服请求】------
        SUB_GP_LOGON_ACCOUNTS = unchecked((Int32)0x80010002),                   //    帐号登录
        SUB_GP_REGISTER_ACCOUNTS = unchecked((Int32)0x80010003),                //    注册帐号
        /// <summary>
        /// The matching result name, SUB_GP_REAL_INFO_AUTH_RLT, has low half 0x76, inside the reply
        /// run that starts at 0x64, not next to this request's 0x15.
        /// </summary>
        SUB_GP_REAL_INFO_AUTH = unchecked((Int32)0x80010015),                   //    实名认证
        SUB_GP_REAL_INFO_AUTH_RLT = unchecked((Int32)0x80010076),               //    实名认证结果
        /// <summary>
        /// The two verify requests map to their _RLT names by adding 0x64 to the low half: accounts
        /// 0x05 gives 0x69, nickname 0x06 gives 0x6A.
        /// </summary>
        SUB_GP_VERIFY_ACCOUNTS = unchecked((Int32)0x80010005),                  //    验证帐号
        SUB_GP_VERIFY_NICKNAME = unchecked((Int32)0x80010006),                  //    验证昵称
        /// <summary>
        /// Low half 0x13 sits between SUB_GP_LOGON_OTHER_PLAT (0x12) and SUB_GP_MOBILE_WECHAT_LOGON
        /// (0x14), both declared further down; neighbouring values are not kept in declaration
        /// order.
        /// </summary>
        SUB_GP_PERFECT_INFO = unchecked((Int32)0x80010013),                     //    完善公民信息
        //-----------------------------登录命令【登录服应答】------
        SUB_GP_LOGON_SUCCESS = unchecked((Int32)0x80010064),                    //    登录成功
        SUB_GP_LOGON_FAILURE = unchecked((Int32)0x80010065),                    //    登录失败
        SUB_GP_LOGON_FINISH = unchecked((Int32)0x80010066),                     //    登录完成
        SUB_GP_VERIFY_ACCOUNTS_RLT = unchecked((Int32)0x80010069),              //    验证帐号回复
        SUB_GP_VERIFY_NICKNAME_RLT = unchecked((Int32)0x8001006A),              //    验证昵称回复
        /// <summary>
        /// Replies from 0x70 to 0x77 (tourist, WeChat bind, phone check, shutdown, real-name
        /// result, novice check) together with SUB_GP_EXTEND_INFO_RET at 0x73 fill one unbroken run
        /// after 0x66; a new reply given a value inside it would share that value with an existing
        /// name.
        /// </summary>
        SUB_GP_TOURIST_REG_RES = unchecked((Int32)0x80010070),                  //    游客登录回复
        SUB_GP_Wechat_Bind_RES = unchecked((Int32)0x80010071),                  //    微信登录绑定回复
        SUB_GP_NEED_WECHAT_VERIFY = unchecked((Int32)0x80010072),               //    微信登录绑定时需要验证手机号(或提示已绑定)
        SUB_GP_PHONE_VERIFY_CODE = unchecked((Int32)0x80010074),                //    手机号验证结果 
        SUB_GP_SHUTDOWN = unchecked((Int32)0x80010075),

        /// <summary>
        /// Profile messages use upper half 0x8003. The individual-data reply SUB_GP_USER_INDIVIDUAL
        /// is 0x8003012D, one below this query, and has the same value as SUB_GR_PROPERTY_SUCCESS.
        /// </summary>
        SUB_GP_QUERY_INDIVIDUAL = unchecked((Int32)0x8003012E),                 //    请求个人信息
        /// <summary>
        /// 0x80030067 is also SUB_GR_REQUEST_FAILURE, while the nickname request's 0x80030068
        /// belongs to no other name; a switch covering both hall profile and room user messages
        /// cannot list this name and SUB_GR_REQUEST_FAILURE together.
        /// </summary>
        SUB_GP_MODIFY_UNDERLINE = unchecked((Int32)0x80030067),                 //    修改个性签名
        SUB_GP_MODIFY_NICKNAME = unchecked((Int32)0x80030068),                  //    修改昵称
        /// <summary>
        /// The result codes run the other way from the requests: underline 0x67 gets 0x2BD and
        /// nickname 0x68 gets 0x2BC, so no single fixed offset turns a request into its result
        /// here.
        /// </summary>
        SUB_GP_MODIFY_UNDERLINE_RLT = unchecked((Int32)0x800302BD),             //    修改个性签名
        SUB_GP_MODIFY_NICKNAME_RLT = unchecked((Int32)0x800302BC),              //    修改昵称
        SUB_GP_MODIFY_INDIVIDUAL = unchecked((Int32)0x8003012F),                //    修改个人资料
        // 玩家信息
        SUB_GP_QUERY_USER = unchecked((Int32)0x80030137),                       //    查询玩家
        // 好友相关
        SUB_GP_APPLY_FRIEND = unchecked((Int32)0x80030138),                     //    请求加好友
        SUB_GP_DELETE_FRIEND = unchecked((Int32)0x8003013A),                    //    删除好友
        SUB_GP_APPLYER_LIST = unchecked((Int32)0x8003013B),                     //    待确认好友列表
        SUB_GP_FRIEND_LIST = unchecked((Int32)0x8003013C),                      //    好友列表
        SUB_GP_FRIEND_POS = unchecked((Int32)0x8003013D),                       //    好友在哪桌
        SUB_GP_AGREE_FRIEND = unchecked((Int32)0x8003013E),                     //    同意好友申请
        SUB_GP_REFUSE_FRIEND = unchecked((Int32)0x8003013F),                    //    拒绝好友申请
        /// <summary>
        /// Declared among the friend messages but valued in the logon half 0x8001; it is a
        /// different code from SUB_GP_LOGON_OTHER_PLAT (0x80010012), which carries the same
        /// description.
        /// </summary>
        SUB_GR_LOGON_OTHERPLATFORM = unchecked((Int32)0x80010004),              //    异地登录
        // 保险柜相关、
        SUB_GP_QUERY_INSURE_INFO = unchecked((Int32)0x80030194),                //    查询银行
        SUB_GP_USER_SAVE_SCORE = unchecked((Int32)0x80030190),                  //    存款
        SUB_GP_USER_TAKE_SCORE = unchecked((Int32)0x80030191),                  //    取款
        SUB_GP_USER_TRANSFER_SCORE = unchecked((Int32)0x80030192),              //    转账
        /// <summary>
        /// The transfer list uses 0x1A5, while SUB_GP_USER_LIST_RET and SUB_GP_USER_NICKNAME take
        /// 0x26D and 0x26E, well apart from the other bank codes.
        /// </summary>
        SUB_GP_USER_TRANSFER_LIST = unchecked((Int32)0x800301A5),               //    转账列表
        SUB_GP_USER_LIST_RET = unchecked((Int32)0x8003026D),                    //    赠送列表
        SUB_GP_USER_NICKNAME = unchecked((Int32)0x8003026E),                    //    赠送昵称
        // 首充
        SUB_GP_AWARD_FIRSTCHARGE = unchecked((Int32)0x800301A9),                //    领取首充奖励
        SUB_GP_CAN_FIRSTCHARGE = unchecked((Int32)0x800301AB),                  //    判断是否首充
        /// <summary>
        /// Week sign and share follow the same +1 pairing: query 0x1D6 to SUB_GP_WEEKSIGNINFO
        /// 0x1D7, sign 0x1D8 to 0x1D9, share 0x1DA to 0x1DB.
        /// </summary>
        SUB_GP_QUERYWEEKSIGN = unchecked((Int32)0x800301D6),                    //    查询周签到
        SUB_GP_WEEKSIGN = unchecked((Int32)0x800301D8),                         //    签到
        SUB_GP_SHARE = unchecked((Int32)0x800301DA),                            //    分享有礼
        /// <summary>
        /// 0x1F5 sits inside the payment run: exchange info 0x1F3, pay info 0x1F4, this 0x1F5,
        /// delete order 0x1F6 and pay ex 0x1F9.
        /// </summary>
        SUB_GP_APPLE_IAP_REQUEST = unchecked((Int32)0x800301F5),                //    苹果内购
        // 改密码
        SUB_GP_MODIFY_LOGON_PASS = unchecked((Int32)0x80030065),                //    改登录密码
        SUB_GP_MODIFY_INSURE_PASS = unchecked((Int32)0x80030066),               //    保险柜密码
        /// <summary>
        /// These two go back to the logon half 0x8001 with low halves 0x0D and 0x0E, below its 0x64
        /// reply run.
        /// </summary>
        SUB_GP_WECHAT_CHECK_CODE = unchecked((Int32)0x8001000D),                //    微信验证
        SUB_GP_VERIFY_CODE = unchecked((Int32)0x8001000E),                      //    发送短信验证码

        // GR 房间
        SUB_GR_QUERY_INSURE_INFO = unchecked((Int32)0x80050001),                    //    银行资料
        SUB_GR_SAVE_SCORE_REQUEST = unchecked((Int32)0x80050002),                   //    存款
        SUB_GR_TAKE_SCORE_REQUEST = unchecked((Int32)0x80050003),                   //    取款
        // ----------------------- 房间登录请求
        SUB_GR_LOGON_USERID = unchecked((Int32)0x80010001),                         //    I D 登录
        //游戏命令
        SUB_GR_USER_SITDOWN = unchecked((Int32)0x80030003),
        SUB_GR_NOVICE_COMEIN = unchecked((Int32)0x80030016),                        // 新手进游戏	
        /// <summary>
        /// Although declared here, this uses the in-game half 0x80C8 with low half 0x131, one above
        /// SUB_C_SAFE (0x130).
        /// </summary>
        SUB_C_NOVICE_STEP = unchecked((Int32)0x80C80131),                           // 新手步骤	
        SUB_GR_USER_LOOKON = unchecked((Int32)0x80030002),                          // 断线重进	
        SUB_GR_USER_STANDUP = unchecked((Int32)0x80030004),                         // 用户起来
        /// <summary>
        /// 0x80030014 is also SUB_GR_USER_CREATE_TABLE; the award result name
        /// SUB_GR_USER_FIRSTCHARGEAWARD_RESULT is 0x80030078.
        /// </summary>
        SUB_GR_USER_FIRSTCHARGEAWARD = unchecked((Int32)0x80030014),                // 领取首充奖励

        // 加好友相关
        SUB_GR_AGREE_FRIEND = unchecked((Int32)0x80030193),                         // 同意加好友	
        SUB_GR_REFUSE_FRIEND = unchecked((Int32)0x80030194),                        // 拒绝加好友	

        //游戏系统
        SUB_GF_GAME_OPTION = unchecked((Int32)0x80640001),                          // 游戏配置
        SUB_GF_USER_READY = unchecked((Int32)0x80640002),                           // 发送准备
        SUB_GF_Cancel_READY = unchecked((Int32)0x80640004),                         // 取消准备
        SUB_GF_SAFE = unchecked((Int32)0x80640006),                                 // 求救信号，直接请求领取低保
        /// <summary>
        /// 0x80030258 is also SUB_GP_RANK_LIST; both names denote one value, so only one of them
        /// can be a case label in a given switch.
        /// </summary>
        SUB_C_RANK_LIST = unchecked((Int32)0x80030258),                             // 排行榜请求

        /// <summary>
        /// System face info is 0xC9, one above the user face info SUB_GP_USER_FACE_INFO at 0xC8.
        /// </summary>
        SUB_GP_SYSTEM_FACE_INFO = unchecked((Int32)0x800300C9),                     //   系统头像
        SUB_GP_MOBILE_WECHAT_LOGON = unchecked((Int32)0x80010014),                  // 微信登录
        SUB_GP_LOGON_OTHER_PLAT = unchecked((Int32)0x80010012),                     // 异地登录

        /// <summary>
        /// 0x80020068 is also SUB_GR_CONFIG_USER_RIGHT, the highest of the room configuration codes
        /// 0x64 to 0x68 in the 0x8002 half.
        /// </summary>
        SUB_GP_LIST_SERVER = unchecked((Int32)0x80020068),                          //  服务器列表

        SUB_GP_PAY_INFO = unchecked((Int32)0x800301F4),                             //  充值
        SUB_GP_EXCHANGE_INFO = unchecked((Int32)0x800301F3),                        //  兑换
        /// <summary>
        /// Declaration order differs from value order here: request 0x208, ask 0x209, then REQEX
        /// 0x20A.
        /// </summary>
        SUB_GP_EXCHANGE_REQ = unchecked((Int32)0x80030208),                         //  请求兑换
        SUB_GP_EXCHANGE_REQEX = unchecked((Int32)0x8003020A),                       // 领取兑换
        SUB_GP_EXCHANGE_ASK = unchecked((Int32)0x80030209),                         // 验证兑换
        /// <summary>
        /// Treasure bowl replies are the request plus 2: query 0x1EC to 0x1EE, open 0x1ED to 0x1EF.
        /// </summary>
        SUB_GP_QUERY_TREASURE_BOWL = unchecked((Int32)0x800301EC),                  // 查询聚宝盆
        SUB_GP_OPEN_TREASURE_BOWL = unchecked((Int32)0x800301ED),                   // 领取聚宝盆
        SUB_GP_QUERY_TREASURE_BOWL_RET = unchecked((Int32)0x800301EE),              // 聚宝盆查询回复
        SUB_GP_OPEN_TREASURE_BOWL_RET = unchecked((Int32)0x800301EF),               // 聚宝盆开启回复
        /// <summary>
        /// 0x77 closes the logon reply run, right after SUB_GP_REAL_INFO_AUTH_RLT at 0x76.
        /// </summary>
        SUB_GP_CHECKNOVICE_RET = unchecked((Int32)0x80010077),                      // 新手查询结果

        /// <summary>
        /// Hall bank replies 0x193, 0x195 and 0x196 have the same values as SUB_GR_AGREE_FRIEND,
        /// SUB_GR_AGREE_FRIEND_RESULT and SUB_GR_REFUSE_FRIEND_RESULT.
        /// </summary>
        SUB_GP_USER_INSURE_INFO = unchecked((Int32)0x80030193),                     //    保险柜资料
        SUB_GP_USER_INSURE_SUCCESS = unchecked((Int32)0x80030195),                  //    保险柜操作成功
        SUB_GP_USER_INSURE_FAILURE = unchecked((Int32)0x80030196),                  //    保险柜操作失败

        SUB_GP_AWARD_FIRSTCHARGE_RET = unchecked((Int32)0x800301AA),                //    领取首充奖励
        SUB_GP_CAN_FIRSTCHARGE_RET = unchecked((Int32)0x800301AC),                  //    判断是否首充

        SUB_GP_WEEKSIGNINFO = unchecked((Int32)0x800301D7),                         //    查询周签到结果
        SUB_GP_WEEKSIGN_RET = unchecked((Int32)0x800301D9),                         //    签到结果
        SUB_GP_SHARE_RET = unchecked((Int32)0x800301DB),                            //    分享结果
        SUB_GP_DELETE_ORDER = unchecked((Int32)0x800301F6),                         //    删除订单
        
        /// <summary>
        /// Hall operation results are 0x384 and 0x385; the gateway pair SUB_GC_OPERATE_SUCCESS and
        /// SUB_GP_OPERATE_FAILURES use 0x320 and 0x321, so the two pairs are different codes.
        /// </summary>
        SUB_GP_OPERATE_SUCCESS = unchecked((Int32)0x80030384),                      //    操作成功
        SUB_GP_OPERATE_FAILURE = unchecked((Int32)0x80030385),                      //    操作失败
        /// <summary>
        /// 0x1F9 belongs to the payment run starting at 0x1F3; 0x200 is a code of its own, apart
        /// from SUB_GP_AWARD_FIRSTCHARGE (0x1A9) and the room's SUB_GR_USER_FIRSTCHARGEAWARD
        /// (0x80030014).
        /// </summary>
        SUB_GP_PAY_EX = unchecked((Int32)0x800301F9),                               //    充值
        SUB_GP_FIRSTCHARGEAWARD = unchecked((Int32)0x80030200),                     //    领取首充奖励

        /// <summary>
        /// Room bank replies take 0x64 to 0x66 of the 0x8005 half, and no other name shares these
        /// values.
        /// </summary>
        SUB_GR_USER_INSURE_INFO = unchecked((Int32)0x80050064),                     //    银行资料
        SUB_GR_USER_INSURE_SUCCESS = unchecked((Int32)0x80050065),                  //    银行成功
        SUB_GR_USER_INSURE_FAILURE = unchecked((Int32)0x80050066),                  //    银行失败

        /// <summary>
        /// Room logon replies reuse the hall values: finish 0x66, success 0x64, failure 0x65. The
        /// update notice at 0x800100C8 also equals SUB_GC_LOGON_SUCCESS.
        /// </summary>
        SUB_GR_LOGON_FINISH = unchecked((Int32)0x80010066),                         //    登录完成
        SUB_GR_LOGON_SUCCESS = unchecked((Int32)0x80010064),                        //    登陆完成		
        SUB_GR_LOGON_FAILURE = unchecked((Int32)0x80010065),                        //    登陆失败		
        SUB_GR_UPDATE_NOTIFY = unchecked((Int32)0x800100C8),                        //    更新提示
        SUB_GR_CONFIG_COLUMN = unchecked((Int32)0x80020064),                        //    列表配置
        SUB_GR_CONFIG_SERVER = unchecked((Int32)0x80020065),                        //    房间配置	
        SUB_GR_CONFIG_PROPERTY = unchecked((Int32)0x80020066),                      //    道具配置
        SUB_GR_CONFIG_USER_RIGHT = unchecked((Int32)0x80020068),                    //    玩家权限	
        /// <summary>
        /// User enter, score, status and request failure take 0x64 to 0x67; score, status and
        /// failure share values with SUB_GP_MODIFY_LOGON_PASS, SUB_GP_MODIFY_INSURE_PASS and
        /// SUB_GP_MODIFY_UNDERLINE.
        /// </summary>
        SUB_GR_USER_ENTER = unchecked((Int32)0x80030064),                           //    用户进入		
        SUB_GR_USER_SCORE = unchecked((Int32)0x80030065),                           //    用户分数		
        SUB_GR_USER_STATUS = unchecked((Int32)0x80030066),                          //    用户状态		
        SUB_GR_REQUEST_FAILURE = unchecked((Int32)0x80030067),                      //    请求失败	
        SUB_GR_USER_FIRSTCHARGEAWARD_RESULT = unchecked((Int32)0x80030078),         //    首充结果

        /// <summary>
        /// 0x12D is also SUB_GP_USER_INDIVIDUAL; the effect and share notices take 0x130 and 0x133.
        /// </summary>
        SUB_GR_PROPERTY_SUCCESS = unchecked((Int32)0x8003012D),                     //    道具成功	
        SUB_GR_PROPERTY_EFFECT = unchecked((Int32)0x80030130),                      //    特效数据	
        SUB_GR_NEEDSHARE = unchecked((Int32)0x80030133),                            //    需要分享

        /// <summary>
        /// Room friend notices 0x192, 0x195 and 0x196 equal SUB_GP_USER_TRANSFER_SCORE,
        /// SUB_GP_USER_INSURE_SUCCESS and SUB_GP_USER_INSURE_FAILURE.
        /// </summary>
        SUB_GR_APPLIED_FRIEND = unchecked((Int32)0x80030192),                       //    添加好友
        SUB_GR_AGREE_FRIEND_RESULT = unchecked((Int32)0x80030195),                  //    同意好友
        SUB_GR_REFUSE_FRIEND_RESULT = unchecked((Int32)0x80030196),                 //    拒绝好友

        /// <summary>
        /// Table messages use upper half 0x8004: table info 0x64 here, SUB_GR_TABLE_STATUS 0x65
        /// further down, and the union and operate notices at 0x258 and 0x259 at the end.
        /// </summary>
        SUB_GR_TABLE_INFO = unchecked((Int32)0x80040064),                           //    桌子信息

        /// <summary>
        /// 0x80640064 and the scene code 0x80640065 below are common to every game; each game's own
        /// scene names further down are aliases of 0x80640065.
        /// </summary>
        SUB_GF_GAME_STATE = unchecked((Int32)0x80640064),
        // //     游戏状态         
        SUB_GF_GAME_SCENE = unchecked((Int32)0x80640065),
        // //      游戏场景
        SUB_GF_SYSTEM_MESSAGE = unchecked((Int32)0x806400C8),
        // //     系统消息     	
        SUB_GF_SAFE_RET = unchecked((Int32)0x8064006A),                             // 求救信号，领取低保返回

        /// <summary>
        /// The only 0x83E8 entry and the largest value in the enum, both read as hex and as a
        /// signed Int32.
        /// </summary>
        SUB_CM_SYSTEM_MESSAGE = unchecked((Int32)0x83E80001),                       //系统消息
        SUB_GP_RANK_LIST = unchecked((Int32)0x80030258),                            // 排行榜
        SUB_GP_MOBILE_INFO = unchecked((Int32)0x80030226),                          // 手机信息 

        SUB_GP_USER_FACE_INFO = unchecked((Int32)0x800300C8),                       // 	头像信息
        SUB_GP_USER_INDIVIDUAL = unchecked((Int32)0x8003012D),                      //    个人资料
        SUB_GP_QUERY_USER_RESULT = unchecked((Int32)0x80030169),                    //    查询结果
        SUB_GP_APPLY_FRIEND_RESULT = unchecked((Int32)0x8003016A),                  //    添加好友结果
        SUB_GP_DELETE_FRIEND_RESULT = unchecked((Int32)0x8003016C),                 //    删除好友结果
        SUB_GP_APPLIED_LIST_RESULT = unchecked((Int32)0x8003016D),                  //    待确认列表
        SUB_GP_FRIEND_LIST_RESULT = unchecked((Int32)0x8003016E),                   //    好友列表
        SUB_GP_FRIEND_POS_RESULT = unchecked((Int32)0x8003016F),                    //    好友在哪桌
        SUB_GP_AGREE_FRIEND_RESULT = unchecked((Int32)0x80030170),                  //    同意好友申请结果
        SUB_GP_REFUSE_FRIEND_RESULT = unchecked((Int32)0x80030171),                 //    拒绝好友申请结果

        // 率波逐鹿
        // --------游戏命令
        SUB_C_PLACE_JETTON_SSZP = unchecked((Int32)0x80C8000B),                //    用户下注
        SUB_C_APPLY_BANKER_SSZP = unchecked((Int32)0x80C8000C),                //    申请做庄
        SUB_C_CANCEL_BANKER_SSZP = unchecked((Int32)0x80C8000D),               //    取消做庄
        // -----------游戏场景
        SUB_GF_GAME_SCENE_Free_SSZP = unchecked((Int32)0x80640065),                // 空闲场景 
        SUB_GF_GAME_SCENE_Play_SSZP = unchecked((Int32)0x80640065),                // 游戏场景（开奖）
        // -----------游戏状态
        SUB_S_GAME_FREE_SSZP = unchecked((Int32)0x80C80063),                   //    空闲状态
        SUB_S_GAME_START_SSZP = unchecked((Int32)0x80C80064),                  //    游戏开始
        SUB_S_PLACE_JETTON_SSZP = unchecked((Int32)0x80C80065),                //    用户下注
        SUB_S_GAME_END_SSZP = unchecked((Int32)0x80C80066),                    //    游戏结束
        SUB_S_APPLY_BANKER_SSZP = unchecked((Int32)0x80C80067),                //    申请做庄
        SUB_S_CHANGE_BANKER_SSZP = unchecked((Int32)0x80C80068),               //    切换庄家
        SUB_S_SEND_RECORD_SSZP = unchecked((Int32)0x80C8006A),                 //    游戏记录
        SUB_S_PLACE_JETTON_FAIL_SSZP = unchecked((Int32)0x80C8006B),           //    下注失败
        SUB_S_CANCEL_BANKER_SSZP = unchecked((Int32)0x80C8006C),               //    取消做庄
        SUB_S_PLACE_JETTON_BROAD_SSZP = unchecked((Int32)0x80C80071),          //    广播下注

        // 率波飞车
        // --------游戏命令
        SUB_C_PLACE_JETTON_SSZP_4M = unchecked((Int32)0x80C8000B),                //    用户下注
        SUB_C_APPLY_BANKER_SSZP_4M = unchecked((Int32)0x80C8000C),                //    申请做庄
        SUB_C_CANCEL_BANKER_SSZP_4M = unchecked((Int32)0x80C8000D),               //    取消做庄	
        // -----------游戏场景
        SUB_GF_GAME_SCENE_Free_SSZP_4M = unchecked((Int32)0x80640065),                // 空闲场景 
        SUB_GF_GAME_SCENE_Play_SSZP_4M = unchecked((Int32)0x80640065),                // 游戏场景（开奖）
        // -----------游戏状态
        SUB_S_GAME_FREE_SSZP_4M = unchecked((Int32)0x80C80063),                   //    空闲状态
        SUB_S_GAME_START_SSZP_4M = unchecked((Int32)0x80C80064),                  //    游戏开始
        SUB_S_PLACE_JETTON_SSZP_4M = unchecked((Int32)0x80C80065),                //    用户下注
        SUB_S_GAME_END_SSZP_4M = unchecked((Int32)0x80C80066),                    //    游戏结束
        SUB_S_APPLY_BANKER_SSZP_4M = unchecked((Int32)0x80C80067),                //    申请做庄
        SUB_S_CHANGE_BANKER_SSZP_4M = unchecked((Int32)0x80C80068),               //    切换庄家
        SUB_S_SEND_RECORD_SSZP_4M = unchecked((Int32)0x80C8006A),                 //    游戏记录
        SUB_S_PLACE_JETTON_FAIL_SSZP_4M = unchecked((Int32)0x80C8006B),           //    下注失败
        SUB_S_CANCEL_BANKER_SSZP_4M = unchecked((Int32)0x80C8006C),               //    取消做庄
        SUB_S_PLACE_JETTON_BROAD_SSZP_4M = unchecked((Int32)0x80C80071),          //    广播下注

        /// <summary>
        /// Table creation and joining take 0x14 and 0x15; 0x14 is also
        /// SUB_GR_USER_FIRSTCHARGEAWARD, and 0x0C for waiting is also SUB_GC_MAIL_SEND_ITEM.
        /// </summary>
        SUB_GR_USER_CREATE_TABLE = unchecked((Int32)0x80030014),                    // 创建房间	
        SUB_GR_USER_JOIN_TABLE = unchecked((Int32)0x80030015),                      // 加入房间
        SUB_GR_USER_WAIT_DISTRIBUTE = unchecked((Int32)0x8003000C),                 //等待分配桌子

        // -------国象游戏命令
        SUB_C_PLACE_CHESS = unchecked((Int32)0x80C80001),                      //    下子	
        SUB_C_REGRET_REQ = unchecked((Int32)0x80C80002),                       //    悔棋申请	
        SUB_C_REGRET_ANSWER = unchecked((Int32)0x80C80003),                    //    悔棋应答	
        SUB_C_PEACE_REQ = unchecked((Int32)0x80C80004),                        //    和棋申请	
        SUB_C_PEACE_ANSWER = unchecked((Int32)0x80C80005),                     //    和棋应答	
        SUB_C_GIVEUP_REQ = unchecked((Int32)0x80C80006),                       //    认输申请	
        SUB_C_TRADE_REQ = unchecked((Int32)0x80C80007),                        //    换边申请	
        SUB_C_KICK_USER = unchecked((Int32)0x80C8000F),                        //    踢人申请	
        SUB_C_UPDATE_PASS = unchecked((Int32)0x80C80010),                      //    设台密码	
        SUB_C_END_GAME = unchecked((Int32)0x80C80011),                         //    游戏结束	
        SUB_C_CANCEL_REGERT = unchecked((Int32)0x80C80012),                    //    取消悔棋	
        SUB_C_CANCEL_PEACE = unchecked((Int32)0x80C80013),                     //    取消和棋	

        // -----------国象游戏场景
        SUB_GR_TABLE_STATUS = unchecked((Int32)0x80040065),                         //   桌子状态  
        SUB_GF_GAME_SCENE_FREE = unchecked((Int32)0x80640065),                     // 空闲场景 
        SUB_GF_GAME_SCENE_PLAY = unchecked((Int32)0x80640065),                     // 游戏场景

        // ------------国象游戏状态
        SUB_S_GAME_START = unchecked((Int32)0x80C80064),                       //    游戏开始	
        SUB_S_PLACE_CHESS = unchecked((Int32)0x80C80065),                      //    下子		
        SUB_S_REGRET_REQ = unchecked((Int32)0x80C80066),                       //    悔棋请求	
        SUB_S_REGRET_FAILE = unchecked((Int32)0x80C80067),                     //    悔棋失败	
        SUB_S_REGRET_RESULT = unchecked((Int32)0x80C80068),                    //    悔棋结果	
        SUB_S_PEACE_REQ = unchecked((Int32)0x80C80069),                        //    和棋请求	
        SUB_S_PEACE_ANSWER = unchecked((Int32)0x80C8006A),                     //    和棋应答	
        SUB_S_BLACK_TRADE = unchecked((Int32)0x80C8006B),                      //    换边请求
        SUB_S_GAME_END = unchecked((Int32)0x80C8006C),                         //    游戏结束	
        SUB_S_CHESS_MANUAL = unchecked((Int32)0x80C8006D),                     //    棋局记录	
        SUB_S_KICK_FLAG = unchecked((Int32)0x80C80078),                        //    踢人不可用
        SUB_S_GIVEUP_FLAG = unchecked((Int32)0x80C80079),                      //    认输不可用	
        SUB_S_TABLE_PASS = unchecked((Int32)0x80C803E8),                       //    是否有密码
        // 礼包
        SUB_GP_GIFT_INFO = unchecked((Int32)0x80010202),                   //     查询礼包信息
        SUB_GP_GIFT_INFO_RET = unchecked((Int32)0x80010203),                   //    查询礼包信息
        //系统命令
        SUB_GC_PC_LOGON_USERID = unchecked((Int32)0x80010064),                      //PC登录
        SUB_GC_LOGON_SUCCESS = unchecked((Int32)0x800100C8),                        //    登陆完成		
        SUB_GC_LOGON_FAILURE = unchecked((Int32)0x800100C9),                        //    登陆失败		
        SUB_GC_HY_LOGON_FAILURE = unchecked((Int32)0x800100D2),                     //    汇元登录失败
        /// <summary>
        /// 0x80030001 is the lowest value in the 0x8003 half.
        /// </summary>
        SUB_GC_USER_STATUS_NOTIFY = unchecked((Int32)0x80030001),                   //    玩家网关状态
        /// <summary>
        /// Mail requests are 0x0A, 0x0B and 0x0C; the mail result names are 0xD6 (message), 0xD7
        /// (status) and 0xD9 (sent item), with the new-mail notice at 0xD8 between them, so no
        /// single offset maps request to result.
        /// </summary>
        SUB_GC_MAIL_LOAD_MESSAGE = unchecked((Int32)0x8003000A),                    //    加载邮件列表 
        SUB_GC_MAIL_RESULT_MESSAGE = unchecked((Int32)0x800300D6),                  //    读取邮件
        SUB_GC_MAIL_UPDATE_STATUS = unchecked((Int32)0x8003000B),                   //    更新邮件状态 
        SUB_GC_MAIL_RESULT_STATUS = unchecked((Int32)0x800300D7),                   //    更新状态结果
        SUB_GC_MAIL_SEND_ITEM = unchecked((Int32)0x8003000C),                       //    附件

        SUB_GC_MAIL_RESULT_SENDITEM = unchecked((Int32)0x800300D9),                 //    请求领取附加物品结果
        /// <summary>
        /// 0xDA to 0xDD continue this run: message notice, critical message 0xDB,
        /// SUB_PR_SEARCH_USER_RESULT 0xDC and SUB_GC_VIP_ONLINE 0xDD, the value CMD_MAX also holds.
        /// </summary>
        SUB_GC_MESSAGE_NOTICE = unchecked((Int32)0x800300DA),                       //    清空缓存消息    
        SUB_GC_MAIL_NEW_MESSAGE = unchecked((Int32)0x800300D8),                     //  新通知
        /// <summary>
        /// Gateway heart beat 0x72, anti-addiction tip 0x74 and the VIP message codes 0x75 to 0x77
        /// share the 0x8003 half with hall codes without clashing with any of them.
        /// </summary>
        SUB_GC_HEART_BEAT = unchecked((Int32)0x80030072),                           // 心跳
        /// <summary>
        /// Despite the GP prefix, SUB_GP_OPERATE_FAILURES is 0x321, the neighbour of this gateway
        /// success code, not of SUB_GP_OPERATE_SUCCESS (0x384).
        /// </summary>
        SUB_GC_OPERATE_SUCCESS = unchecked((Int32)0x80030320),                      //    操作成功
        SUB_GP_OPERATE_FAILURES = unchecked((Int32)0x80030321),                     //    操作失败
        SUB_GC_CRITICAL_MESSAGE = unchecked((Int32)0x800300DB),
        SUB_GC_ANTI_TIP = unchecked((Int32)0x80030074),                             //    防沉溺提示	
        SUB_GC_VIP_ONLINE = unchecked((Int32)0x800300DD),                           //    vip上线通知
        SUB_GC_SEND_VIP_MSG = unchecked((Int32)0x80030075),                         //    发vip消息
        SUB_GC_SEND_VIP_MSG_BACK = unchecked((Int32)0x80030076),                    //    给自己vip发送消息
        SUB_GC_SEND_VIP_MSG_ToUser = unchecked((Int32)0x80030077),                  //    给其他人vip发送消息
        /// <summary>
        /// 0x80030191 is also SUB_GP_USER_TAKE_SCORE.
        /// </summary>
        SUB_GC_SYSTEM_MESSAGE = unchecked((Int32)0x80030191),                       //    系统消息   


        SUB_PR_SEARCH_USER_RESULT = unchecked((Int32)0x800300DC),                   //    搜索玩家结果
        //比赛
        SUB_C_ENTER_ARENA = unchecked((Int32)0x80070192),                           //    请求进入比赛场
        SUB_C_LEAVE_ARENA = unchecked((Int32)0x80070193),                           //    请求退出比赛场
        SUB_C_RECEIVE_AWARDS = unchecked((Int32)0x80070194),                        //    请求领取比赛奖励
        SUB_S_ROOM_CONFIG = unchecked((Int32)0x80070FA0),                           //    房间配置
        SUB_S_ARENA_INFO = unchecked((Int32)0x80070FA1),                            //    比赛信息

        /// <summary>
        /// These fish server codes fill places in the fish runs below: SUB_S_BULLET_POLISH 0x3EA
        /// lies between SUB_S_FISH 0x3E9 and SUB_S_ONBULLET 0x3EB, SUB_S_RANKING_AWARD 0x3F2
        /// between 0x3F1 and 0x3F3, and SUB_S_CATCH_SHELL_FISH 0xBBC right after SUB_S_LOTTERY
        /// 0xBBB.
        /// </summary>
        SUB_S_BULLET_POLISH = unchecked((Int32)0x80C803EA),
        SUB_S_RANKING_AWARD = unchecked((Int32)0x80C803F2),
        /// <summary>
        /// SUB_C_COMEIN 0x6F and SUB_S_START_GAME 0x64 collide with many games' codes;
        /// SUB_S_START_GAME is the same value as SUB_S_GAME_START.
        /// </summary>
        SUB_C_COMEIN = unchecked((Int32)0x80C8006F),
        SUB_S_START_GAME = unchecked((Int32)0x80C80064),
        SUB_S_CATCH_SHELL_FISH = unchecked((Int32)0x80C80BBC),

        // 上庄游戏命令
        SUB_C2S_APPLYBANKER = unchecked((Int32)0x80C8000A),                 //    申请上庄
        SUB_C2S_CANCEL_APPLYBANKER = unchecked((Int32)0x80C8000B),          //    取消申请上庄
        SUB_C2S_TRANSFERBANKER = unchecked((Int32)0x80C8000C),              //    转让庄家
        SUB_C2S_CANCELTRANSFERBANKER = unchecked((Int32)0x80C8000D),        //    取消转让庄家
        SUB_C2S_PLACE_JETTON = unchecked((Int32)0x80C8000E),                //    用户下注
        SUB_C2S_BANKER_LIST = unchecked((Int32)0x80C8000F),                 //    庄家列表
        SUB_C2S_GAME_TREND = unchecked((Int32)0x80C80010),                  //    走势
        SUB_S2C_USER_SITDOWN_GS = unchecked((Int32)0x80C80064),             //    用户坐下
        SUB_S2C_GAME_STATUS = unchecked((Int32)0x80C80065),                 //    游戏状态
        SUB_S2C_GAME_FREE = unchecked((Int32)0x80C80066),                   //    游戏空闲
        SUB_S2C_PLACE_JETTON = unchecked((Int32)0x80C80067),                //    用户下注
        SUB_S2C_GAME_CONCLUDE = unchecked((Int32)0x80C80068),               //    游戏结算
        SUB_S2C_APPLYBANKER = unchecked((Int32)0x80C80069),                 //    申请上庄
        SUB_S2C_CANCEL_APPLYBANKER = unchecked((Int32)0x80C8006A),          //    取消申请上庄
        SUB_S2C_TRANSFERBANKER = unchecked((Int32)0x80C8006B),              //    转让庄家
        SUB_S2C_CANCELTRANSFERBANKER = unchecked((Int32)0x80C8006C),        //    取消转让庄家
        SUB_S2C_CHANGEBANKER = unchecked((Int32)0x80C8006D),                //    切换庄家
        SUB_S2C_SUCCESSIVE = unchecked((Int32)0x80C8006E),                  //    连庄
        SUB_S2C_BANKER_LIST_SIZE = unchecked((Int32)0x80C8006F),            //    庄家列表数量
        SUB_S2C_BANKER_LIST = unchecked((Int32)0x80C80070),                 //    庄家列表
        SUB_S2C_GAME_TREND = unchecked((Int32)0x80C80071),                  //    走势

        // 背包道具命令
        SUB_GP_QUERY_BAG_INFO = unchecked((Int32)0x800301B8),                       //    查询背包
        SUB_GP_USE_ITEM_REQ = unchecked((Int32)0x800301A7),                         //    使用道具
        SUB_GP_ITEM_RECORD_REQ = unchecked((Int32)0x800301B9),                      //    道具记录
        SUB_GP_QUERY_VIRTUALSCORE = unchecked((Int32)0x800301BB),                   //    查询金币
        SUB_GP_BUY_ITEM_REQ = unchecked((Int32)0x800301B3),                         //    道具购买
        SUB_GP_EXCHANGE_ITEM_REQ = unchecked((Int32)0x800301B5),                    //    道具兑换

        /// <summary>
        /// Its result name SUB_GP_QUERY_USER_INFO_RESULT is 0x198, one above.
        /// </summary>
        SUB_GP_QUERY_USER_INFO_REQUEST = unchecked((Int32)0x80030197),              //    查询会员游戏信息

        SUB_GP_BAG_INFO = unchecked((Int32)0x800301A2),                             //    用户背包道具
        SUB_GP_BAG_CONVERSION_INFO = unchecked((Int32)0x800301A3),                  //    查询道具转换数量
        SUB_GP_USE_ITEM_ACK = unchecked((Int32)0x800301A8),                         //    使用道具结果
        SUB_GP_ITEM_RECORD_ACK = unchecked((Int32)0x800301BA),                      //    道具记录
        /// <summary>
        /// Declared among the bag replies but valued in the logon half, 0x80010073, inside the
        /// logon reply run.
        /// </summary>
        SUB_GP_EXTEND_INFO_RET = unchecked((Int32)0x80010073),                      //    扩展表信息返回
        SUB_GP_VIRTUALSCORE_INFO = unchecked((Int32)0x800301BC),                    //    金币数量
        SUB_GP_BUY_ITEM_ACK = unchecked((Int32)0x800301B4),                         //    道具购买结果
        SUB_GP_EXCHANGE_ITEM_ACK = unchecked((Int32)0x800301B6),                    //    道具兑换结果
        SUB_GP_QUERY_USER_INFO_RESULT = unchecked((Int32)0x80030198),               //    查询会员游戏结果
        //-----------------------------捕鱼命令【捕鱼服请求】------
        SUB_C_CLOCK = unchecked((Int32)0x80C80001),                         //  单个挂机状态
        SUB_C_INITSETTING = unchecked((Int32)0x80C80064),                   //  初始化数据
        SUB_C_BULLET = unchecked((Int32)0x80C80065),                        //  子弹请求
        SUB_C_BULLET_COLLIDE = unchecked((Int32)0x80C80066),                //  子弹碰撞捕获鱼
        SUB_C_SET_LAUNCHER = unchecked((Int32)0x80C80067),                  //  设置炮种
        SUB_C_SET_LR_MULTI = unchecked((Int32)0x80C80068),                  //  设置闪电炮倍率
        SUB_C_LAUNCHER_SKILL = unchecked((Int32)0x80C80069),                //  炮技能
        SUB_C_LR_SKILL_COLLIDE = unchecked((Int32)0x80C8006A),              //  闪电技能碰撞
        SUB_C_ITEM_SKILL = unchecked((Int32)0x80C8006B),                    //  道具技能
        SUB_C_ITEM_SKILL_COLLIDE = unchecked((Int32)0x80C8006C),            //  道具技能碰撞
        SUB_C_ITEM_BUY = unchecked((Int32)0x80C8006E),                      //  购买道具
        SUB_C_PIRATE_BOX_Collide = unchecked((Int32)0x80C80070),            //  海盗砸鱼碰撞
        SUB_C_ITEM_HERO = unchecked((Int32)0x80C80082),                     //  小龙召唤
        SUB_C_HERO_SYNC = unchecked((Int32)0x80C80083),                     //  小龙同步位置
        SUB_C_HERO_COLLIDE = unchecked((Int32)0x80C80084),                  //  小龙召唤碰撞(暂无去碰撞)
        SUB_C_HERO_BULLET = unchecked((Int32)0x80C80085),                   //  小龙出弹
        SUB_C_BRANCH_BULLET = unchecked((Int32)0x80C80086),                 //  分身子弹
        SUB_C_SPECFISHCOLLIDE = unchecked((Int32)0x80C80096),               //  使用特殊鱼技能
        /// <summary>
        /// The quick sell result name, SUB_S_QUICKSELL, is 0x54B.
        /// </summary>
        SUB_C_QUICKSELL = unchecked((Int32)0x80C8009B),                     //  快捷卖出

        // 新版世界boss
        SUB_C_WORLDBOSS_RANK = unchecked((Int32)0x80C800CA),                //  请求排行榜

        // 时时boss
        SUB_C_BOSSROOM_RANK = unchecked((Int32)0x80C800CB),                 //  请求排行榜

        //彩票
        SUB_C_LOTTERY_TICKET = unchecked((Int32)0x80C8012D),                //  彩票请求 
        SUB_C_LOTTERY_AWARD = unchecked((Int32)0x80C8012E),                 //  彩票领取奖励
        SUB_C_LOTTERY = unchecked((Int32)0x80C8012F),                       //   彩票摇奖

        /// <summary>
        /// 0x130 is the in-game safe request, separate from the frame's SUB_GF_SAFE 0x80640006.
        /// </summary>
        SUB_C_SAFE = unchecked((Int32)0x80C80130),                          //   求救信号，直接请求领取低保

        // GS到客户端
        SUB_S_PLAYER_JOININ = unchecked((Int32)0x80C803E8),                 //    玩家进入	
        SUB_S_FISH = unchecked((Int32)0x80C803E9),                          //    单鱼数据	
        SUB_S_ONBULLET = unchecked((Int32)0x80C803EB),                      //    发弹广播	
        SUB_S_ONBRANCHBULLET = unchecked((Int32)0x80C803EC),                //    分身子弹
        SUB_S_BULLET_CATCH = unchecked((Int32)0x80C803ED),                  //    玩家抓住鱼
        SUB_S_SET_LAUNCHER = unchecked((Int32)0x80C803EE),                  //    设置炮种
        SUB_S_SET_LR_MULTI = unchecked((Int32)0x80C803EF),                  //    设置闪电炮倍率
        SUB_S_LAUNCHER_SKILL = unchecked((Int32)0x80C803F0),                //    炮技能
        SUB_S_LR_SKILL_CATCH = unchecked((Int32)0x80C803F1),                //    闪电技能
        SUB_S_ITEM_COUNT_CHANGE = unchecked((Int32)0x80C803F3),             //    道具数量变化
        SUB_S_ITEM_SKILL = unchecked((Int32)0x80C803F4),                    //    道具技能
        SUB_S_ITEM_SKILL_CATCH = unchecked((Int32)0x80C803F5),              //    道具技能捕获
        SUB_S_OPEN_PARADE = unchecked((Int32)0x80C803F6),                   //    打开queue	
        /// <summary>
        /// SUB_S_BEFOREMAPEND, 0x3F8, declared further down, sits between this 0x3F7 and 0x3F9.
        /// </summary>
        SUB_S_FISH2 = unchecked((Int32)0x80C803F7),                         //    鱼数据
        SUB_S_OPEN_PARADE_FISH = unchecked((Int32)0x80C803F9),              //    打开queue鱼信息
        SUB_S_GAME_CONFIG = unchecked((Int32)0x80C803FA),                   //    游戏配置
        SUB_S_CLOCK = unchecked((Int32)0x80C803FB),                         //    单个挂机广播
        SUB_S_HERO_CALL = unchecked((Int32)0x80C803FC),                     //    小龙召唤
        SUB_S_HERO_SYNC = unchecked((Int32)0x80C803FD),                     //    小龙位置同步
        SUB_S_HERO_BULLET = unchecked((Int32)0x80C803FE),                   //    小龙出弹
        SUB_S_HERO_CATCH = unchecked((Int32)0x80C803FF),                    //    小龙捕获
        SUB_S_HERO_LEAVE = unchecked((Int32)0x80C80400),                    //    小龙离开
        SUB_S_MEMBER_ORDER = unchecked((Int32)0x80C80401),                  //   玩家座位激活状态

        /// <summary>
        /// Item pushes start a separate block at 0x44C, followed by the CD reduction at 0x44D.
        /// </summary>
        SUB_S_LOADITEMLIST = unchecked((Int32)0x80C8044C),                  //   推送道具
        SUB_S_SUBITEMCD = unchecked((Int32)0x80C8044D),                     //   道具减CD

        SUB_S_BEFOREMAPEND = unchecked((Int32)0x80C803F8),                  //    要推第二波鱼了

        // boss相关
        SUB_S_SYNCBOSS = unchecked((Int32)0x80C804B0),                      //    boss信息同步,new
        SUB_S_LAUNCHBOSS = unchecked((Int32)0x80C804B1),                    //    boss发起gz推送
        SUB_S_BOSSLEAVE = unchecked((Int32)0x80C804B2),                     //    boss离开

        // 中奖鱼
        SUB_S_SPECFISH = unchecked((Int32)0x80C80514),                      //    特殊鱼
        SUB_S_SPECFISHCATCH = unchecked((Int32)0x80C80515),                 //    捕获特殊鱼

        // buff效果
        SUB_S_BUFFSYNC = unchecked((Int32)0x80C80517),                      //    buff效果
        SUB_S_COMBO_SYNC = unchecked((Int32)0x80C80518),                    //    连击数

        // 海盗金币盒子
        SUB_S_OPEN_PBOX = unchecked((Int32)0x80C8051A),                     //    海盗开砸开箱子
        SUB_S_PBOX_CATCH = unchecked((Int32)0x80C8051B),                    //    海盗金币盒子掉落金币
        SUB_S_PBOX_MULTI_CHANGE = unchecked((Int32)0x80C8051C),             //    海盗金币盒子金币倍率浮动
        SUB_S_INCOME_SOURCE = unchecked((Int32)0x80C8051D),                 // 个人本轮收入来源

        // 潘多拉之箱、雷达鱼
        SUB_S_CATCHPANDORA = unchecked((Int32)0x80C8051E),                  //    捕获潘多拉
        SUB_S_CATCHPANEL = unchecked((Int32)0x80C80520),                    //    已经中了，单押注推送一轮就行
        SUB_S_SKILLREFRESH = unchecked((Int32)0x80C8051F),                  //    雷达鱼技能重置通知

        // msggz相关
        SUB_S_ERRORCODE = unchecked((Int32)0x80C80546),                     //    msggz错误码
        SUB_S_QUICKSELL = unchecked((Int32)0x80C8054B),                     //    快捷卖出结果

        SUB_S_CIRCLEFISH = unchecked((Int32)0x80C80402),                    //    circleFish数量
        SUB_S_SYNC_PLAYINGSCORE = unchecked((Int32)0x80C8054C),             // 通知当前盈利金币，注意不是GS发的

        // 世界boss
        SUB_S_WORLDBOSS_COMING = unchecked((Int32)0x80C807D0),              //    boss来袭
        SUB_S_WORLDBOSS_SYNC = unchecked((Int32)0x80C807D1),                //    boss状态同步
        SUB_S_WORLDBOSS_JACKPOT = unchecked((Int32)0x80C807D2),             //    世界boss奖池
        SUB_S_WORLDBOSS_RANK = unchecked((Int32)0x80C807D3),                //    世界boss排行榜
        SUB_S_WORLDBOSS_CATCH = unchecked((Int32)0x80C807D4),               //    xx击杀世界boss
        SUB_S_WORLDBOSS_GRANT = unchecked((Int32)0x80C807D5),               //    世界boss结算一次血量够了奖池领取
        SUB_S_WORLDBOSS_COSTRANK = unchecked((Int32)0x80C807D6),            //    世界boss消耗排行榜

        // 时时boss
        SUB_S_BOSSROOM_STATUS = unchecked((Int32)0x80C807D7),               //    世界boss死亡第一次通知
        SUB_S_BOSSROOM_LEVEL = unchecked((Int32)0x80C807D8),                //    世界boss升级信息
        SUB_S_BOSSROOM_COMING = unchecked((Int32)0x80C807D9),               //    世界boss进入时走马灯通知
        SUB_S_BOSSROOM_SYNC = unchecked((Int32)0x80C807DA),                 //    世界boss状态信息之类
        SUB_S_BOSSROOM_RANK = unchecked((Int32)0x80C807DB),                 //    世界boss伤害榜
        SUB_S_BOSSROOM_CATCH = unchecked((Int32)0x80C807DC),                //    世界boss单条信息

        //彩票
        SUB_S_LOTTERY_TICKET = unchecked((Int32)0x80C80BB9),                //    彩票请求结果
        SUB_S_LOTTERY_AWARD = unchecked((Int32)0x80C80BBA),                 //    彩票领取奖励
        SUB_S_LOTTERY = unchecked((Int32)0x80C80BBB),                       //    彩票结果

        SUB_S_BOSS_AWARD = unchecked((Int32)0x80C80BC4),                    // 发送30秒内打死的BOSS的奖励

        // 赢三张
        // --------游戏命令
        SUB_C_PLACE_JETTON_FQZS = unchecked((Int32)0x80C80001),               //    用户下注
        SUB_C_CLEARJETTON_FQZS = unchecked((Int32)0x80C80004),                //    清除下注
        SUB_C_AGAIN_JETTON_FQZS = unchecked((Int32)0x80C80005),               //    续押下注
        SUB_C_APPLY_BANKER_FQZS = unchecked((Int32)0x80C80006),               //    申请做庄
        SUB_C_CANCEL_BANKER_FQZS = unchecked((Int32)0x80C80007),              //    取消做庄

        // -----------游戏场景
        SUB_GF_GAME_SCENE_FREE_FQZS = unchecked((Int32)0x80640065),           // 空闲场景 
        SUB_GF_GAME_SCENE_PLAY_FQZS = unchecked((Int32)0x80640065),           // 游戏场景（开奖）
        // ------------------------游戏状态
        SUB_S_GAME_FREE_FQZS = unchecked((Int32)0x80C80063),                  //    游戏空闲
        SUB_S_GAME_START_FQZS = unchecked((Int32)0x80C80064),                 //    游戏开始
        SUB_S_PLACE_JETTON_FQZS = unchecked((Int32)0x80C80065),               //    用户下注
        SUB_S_GAME_END_FQZS = unchecked((Int32)0x80C80066),                   //    游戏结束	
        SUB_S_SCORE_HISTORY_FQZS = unchecked((Int32)0x80C8006D),              //    历史记录	
        SUB_S_CLEAR_JETTON_FQZS = unchecked((Int32)0x80C8006F),               //    清除下注
        SUB_S_AGAIN_JETTON_FQZS = unchecked((Int32)0x80C80070),               //    续押下注
        SUB_S_APPLY_BANKER_FQZS = unchecked((Int32)0x80C80071),               //    申请做庄
        SUB_S_CANCEL_BANKER_FQZS = unchecked((Int32)0x80C80072),              //    取消做庄
        SUB_S_CHANGE_BANKER_FQZS = unchecked((Int32)0x80C80073),              //    切换庄家

        //---------龙珠捕鱼命令【捕鱼服请求】------
        SUB_C_EXCHANGE_FISHSCORE_LKPY = unchecked((Int32)0x80C80002),       //    兑换鱼币
        SUB_C_USER_FIRE_LKPY = unchecked((Int32)0x80C80003),                //    发弹
        SUB_C_CATCH_FISH_LKPY = unchecked((Int32)0x80C80004),               //    击中鱼       
        SUB_C_CATCH_SWEEP_FISH_LKPY = unchecked((Int32)0x80C80005),         //    上报炸弹攻击到的鱼
        SUB_C_HEART_BEAT_LKPY = unchecked((Int32)0x80C8000B),               //    心跳包
        SUB_C_CLIENT_CFG_LKPY = unchecked((Int32)0x80C8000D),               //    客户端配置信息(用于服务器识别静音功能)

        // -----------龙珠捕鱼命令【【捕鱼服发送】------
        SUB_GF_GAME_SCENE_LKPY = unchecked((Int32)0x80640065),              // 空闲场景 
        SUB_S_GAME_CONFIG_LKPY = unchecked((Int32)0x80C80064),              //    服务器消息配置
        SUB_S_FISH_TRACE_LKPY = unchecked((Int32)0x80C80065),               //    鱼轨迹
        SUB_S_USER_FIRE_LKPY = unchecked((Int32)0x80C80066),                //    发弹
        SUB_S_EXCHANGE_FISHSCORE_LKPY = unchecked((Int32)0x80C80067),       //    多人捕鱼:兑换鱼币成功
        SUB_S_BULLET_ION_TIMEOUT_LKPY = unchecked((Int32)0x80C80068),       //    多人捕鱼:吸附子弹超时
        SUB_S_LOCK_TIMEOUT_LKPY = unchecked((Int32)0x80C80069),             //    多人捕鱼:锁定超时
        SUB_S_CATCH_SWEEP_FISH_LKPY = unchecked((Int32)0x80C8006A),         //    多人捕鱼:打开炸弹
        SUB_S_CATCH_SWEEP_FISH_RESULT_LKPY = unchecked((Int32)0x80C8006B),  //    多人捕鱼:炸弹攻击的鱼
        SUB_S_HIT_FISH_LK_LKPY = unchecked((Int32)0x80C8006C),               //    小局分配信息
        SUB_S_SWITCH_SCENE_LKPY = unchecked((Int32)0x80C8006D),             //    切换场景
        SUB_S_CATCH_FISH_LKPY = unchecked((Int32)0x80C8006F),               //    捕获鱼
        SUB_S_SCENE_END_LKPY = unchecked((Int32)0x80C80070),                //    场景结束
        SUB_S_RADIATION_LKPY = unchecked((Int32)0x80C80071),                //    容量转换
        SUB_S_HEART_BEAT_LKPY = unchecked((Int32)0x80C80072),               //    心跳包
        SUB_S_CLIENT_CFG_LKPY = unchecked((Int32)0x80C80073),               //    消息配置信息
        SUB_S_CATCH_MASKKING_LKPY = unchecked((Int32)0x80C80074),           //    捕获面具王
        SUB_S_FISH_TRACE2_LKPY = unchecked((Int32)0x80C80075),              //    多人捕鱼:鱼轨迹2
        SUB_S_FIRE_KEY_LKPY = unchecked((Int32)0x80C80076),                 //    多人捕鱼:发射子弹时的防作弊密钥
        SUB_S_LOTTERY_QUALIFICATION_LKPY = unchecked((Int32)0x80C80077),    //    多人捕鱼:抽奖资格
        SUB_S_DRAW_LOTTERY_LKPY = unchecked((Int32)0x80C80078),             //    多人捕鱼:抽奖结果
        SUB_S_CANNON_LEVEL_LKPY = unchecked((Int32)0x80C80079),             //    炮升级消息通知

        //------------招财捕鱼命令【捕鱼服请求】------------------
        SUB_C_EXCHANGE_FISHSCORE_ZXBY = unchecked((Int32)0x80C80002),       //    兑换鱼币
        SUB_C_USER_FIRE_ZXBY = unchecked((Int32)0x80C80003),                //    发弹
        SUB_C_CATCH_FISH_ZXBY = unchecked((Int32)0x80C80004),               //    击中鱼
        SUB_C_CATCH_SWEEP_FISH_ZXBY = unchecked((Int32)0x80C80005),         //    上报炸弹攻击到的鱼
        SUB_C_HEART_BEAT_ZXBY = unchecked((Int32)0x80C8000B),               //    心跳包
        SUB_C_CLIENT_CFG_ZXBY = unchecked((Int32)0x80C8000D),               //    客户端配置信息(用于服务器识别静音功能)

        //-----------招财捕鱼命令【捕鱼服发送】-----------------------
        SUB_GF_GAME_SCENE_ZXBY = unchecked((Int32)0x80640065),              //    场景数据
        SUB_S_GAME_CONFIG_ZXBY = unchecked((Int32)0x80C80064),              //    服务器消息配置
        SUB_S_FISH_TRACE_ZXBY = unchecked((Int32)0x80C80065),               //    鱼轨迹
        SUB_S_USER_FIRE_ZXBY = unchecked((Int32)0x80C80066),                //    发弹
        SUB_S_EXCHANGE_FISHSCORE_ZXBY = unchecked((Int32)0x80C80067),       //    多人捕鱼:兑换鱼币成功
        SUB_S_BULLET_ION_TIMEOUT_ZXBY = unchecked((Int32)0x80C80068),       //    多人捕鱼:吸附子弹超时
        SUB_S_LOCK_TIMEOUT_ZXBY = unchecked((Int32)0x80C80069),             //    多人捕鱼:锁定超时
        SUB_S_CATCH_SWEEP_FISH_ZXBY = unchecked((Int32)0x80C8006A),         //    多人捕鱼:打开炸弹
        SUB_S_CATCH_SWEEP_FISH_RESULT_ZXBY = unchecked((Int32)0x80C8006B),  //    多人捕鱼:炸弹攻击的鱼
        SUB_S_HIT_FISH_ZX_ZXBY = unchecked((Int32)0x80C8006C),               //    多人捕鱼:碰撞鱼
        SUB_S_SWITCH_SCENE_ZXBY = unchecked((Int32)0x80C8006D),             //    切换场景
        SUB_S_CATCH_FISH_ZXBY = unchecked((Int32)0x80C8006F),               //    捕获鱼
        SUB_S_SCENE_END_ZXBY = unchecked((Int32)0x80C80070),                //    场景结束
        SUB_S_RADIATION_ZXBY = unchecked((Int32)0x80C80071),                //    容量转换
        SUB_S_HEART_BEAT_ZXBY = unchecked((Int32)0x80C80072),               //    心跳包
        SUB_S_CLIENT_CFG_ZXBY = unchecked((Int32)0x80C80073),               //    消息配置信息
        SUB_S_CATCH_MASKKING_ZXBY = unchecked((Int32)0x80C80074),           //    捕获面具王
        SUB_S_FISH_TRACE2_ZXBY = unchecked((Int32)0x80C80075),              //    多人捕鱼:鱼轨迹2
        SUB_S_FIRE_KEY_ZXBY = unchecked((Int32)0x80C80076),                 //    多人捕鱼:发射子弹时的防作弊密钥
        SUB_S_LOTTERY_QUALIFICATION_ZXBY = unchecked((Int32)0x80C80077),    //    多人捕鱼:抽奖资格
        SUB_S_DRAW_LOTTERY_ZXBY = unchecked((Int32)0x80C80078),             //    多人捕鱼:抽奖结果
        SUB_S_CANNON_LEVEL_ZXBY = unchecked((Int32)0x80C80079),             //    炮升级消息通知

        /// <summary>
        /// 0x82 and 0x83 continue the LKPY server codes after 0x79 and equal the fish client codes
        /// SUB_C_ITEM_HERO and SUB_C_HERO_SYNC.
        /// </summary>
        SUB_S_AWARD_LKPY = unchecked((Int32)0x80C80082),                    //    龙珠 奖品信息通知
        SUB_S_JACKPOT_LKPY = unchecked((Int32)0x80C80083),                  //    奖池更新通知

        // 斗地主
        // --------游戏命令
        SUB_C_TI_REN_TJ = unchecked((Int32)0x80C80005),              //    踢
        SUB_C_SAIZI_TJ = unchecked((Int32)0x80C80006),               //    骰子
        SUB_C_CANCLEBANK_TJ = unchecked((Int32)0x80C80007),          //    取消上庄
        SUB_C_TCHAT_TJ = unchecked((Int32)0x80C80008),               //    发送的聊天

        // -----------游戏场景
        GS_TK_FREE_TJ = unchecked((Int32)0x80C80000),                //    空闲场景
        GS_TK_CALL_TJ = unchecked((Int32)0x80C80064),                //    叫庄场景
        GS_TK_SCORE_TJ = unchecked((Int32)0x80C80065),               //    下注场景
        GS_TK_PLATING_TJ = unchecked((Int32)0x80C80066),             //    游戏场景（开奖）

        // -----------游戏状态
        SUB_S_CALL_BANKER_TJ = unchecked((Int32)0x80C80064),         //    叫庄
        SUB_S_GAME_START_TJ = unchecked((Int32)0x80C80065),          //    开始
        SUB_S_PLACE_JETTON_TJ = unchecked((Int32)0x80C80066),        //    用户下注
        SUB_S_JETTON_END_TJ = unchecked((Int32)0x80C80067),          //    结束下注
        SUB_S_SEND_CARD_TJ = unchecked((Int32)0x80C80068),           //    发牌
        SUB_S_OPEN_CARD_TJ = unchecked((Int32)0x80C80069),           //    摊牌
        SUB_S_GAME_END_TJ = unchecked((Int32)0x80C8006A),            //    结束
        SUB_S_PLAYER_EXIT_TJ = unchecked((Int32)0x80C8006B),         //    用户强退
        SUB_S_CHANGE_USER_SCORE_TJ = unchecked((Int32)0x80C8006C),   //    下注分值
        SUB_S_PLACE_JETTON_FAIL_TJ = unchecked((Int32)0x80C8006D),   //    押注失败
        SUB_S_FANGHZU_TJ = unchecked((Int32)0x80C8006E),             //    防作弊验证
        SUB_S_SAIZI_TJ = unchecked((Int32)0x80C8006F),               //    骰子
        SUB_S_CANCLEBANK_TJ = unchecked((Int32)0x80C80070),          //    取消做庄成功
        SUB_S_TCHAT_TJ = unchecked((Int32)0x80C80071),               //    聊天通知
        SUB_C_APPLY_BANKER_TJ = unchecked((Int32)0x80C80001),        //    申请庄家
        SUB_C_PLACE_JETTON_TJ = unchecked((Int32)0x80C80002),        //    下注数值
        SUB_C_JETTON_END_TJ = unchecked((Int32)0x80C80003),          //    发送操作类型
        SUB_C_OPEN_CARD_TJ = unchecked((Int32)0x80C80004),           //    开牌
        // 扎金花
        // --------游戏命令
        SUB_S_GAME_START_NIU = unchecked((Int32)0x80C80064),         //    游戏开始
        SUB_S_ADD_SCORE_NIU = unchecked((Int32)0x80C80065),          //    加注结果
        SUB_S_PLAYER_EXIT_NIU = unchecked((Int32)0x80C80066),        //    用户强退
        SUB_S_SEND_CARD_NIU = unchecked((Int32)0x80C80067),          //    发牌消息
        SUB_S_GAME_END_NIU = unchecked((Int32)0x80C80068),           //    游戏结束
        SUB_S_OPEN_CARD_NIU = unchecked((Int32)0x80C80069),          //    玩家摊牌
        SUB_S_CALL_BANKER_NIU = unchecked((Int32)0x80C8006A),        //    叫庄结果
        SUB_S_ALL_CARD_NIU = unchecked((Int32)0x80C8006B),           //    全体摊牌
        SUB_S_ANDROID_BANKOPERATOR_NIU = unchecked((Int32)0x80C8006D),     //    机器人领取服务费
        SUB_C_CALL_BANKER_NIU = unchecked((Int32)0x80C80001),        //    玩家叫庄
        SUB_C_ADD_SCORE_NIU = unchecked((Int32)0x80C80002),          //    玩家加注
        SUB_C_OPEN_CARD_NIU = unchecked((Int32)0x80C80003),          //    玩家摊牌
        SUB_C_SPECIAL_CLIENT_REPORT_NIU = unchecked((Int32)0x80C80004),    //    客户端控制服务器上报
        SUB_C_MODIFY_STORAGE_NIU = unchecked((Int32)0x80C80006),     //    设置库存
        SUB_C_REQUEST_ADD_USERROSTER_NIU = unchecked((Int32)0x80C80007),   //    添加名单
        SUB_C_REQUEST_DELETE_USERROSTER_NIU = unchecked((Int32)0x80C80008),       //    删除名单
        SUB_C_REQUEST_UPDATE_USERROSTER_NIU = unchecked((Int32)0x80C80009),       //    修改名单

        /// <summary>
        /// Union and operate notices use the table half 0x8004, low halves 0x258 and 0x259.
        /// </summary>
        SUB_GC_UNION_NOTIFY = unchecked((Int32)0x80040258),                 // 帮会消息通知
        SUB_GC_OPERATE_MSG = unchecked((Int32)0x80040259),                  // 通用操作操作提示

        /// <summary>
        /// CMD_MAX has the same value as SUB_GC_VIP_ONLINE, 0x800300DD, and many members compare
        /// above it, e.g. every 0x80C8 code and SUB_CM_SYSTEM_MESSAGE; GetName for this value may
        /// return either name.
        /// </summary>
        CMD_MAX = unchecked((Int32)0x800300DD),
    }
}
