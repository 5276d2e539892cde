/*
 * Defines the parameter shapes for an Android SDK that handles login, payment, share and push, and
 * forwards calls to it. Each U3D_ method of TeltaTroManager names an SDK method and passes its
 * argument string to UnityToAndroid. UnityToAndroid wraps both in a DwUnityMessage, serializes it
 * with LitJson and calls unityToSDK on the current Unity activity. The Java class and the activity
 * object are fetched once through Unity's Android bridge and reused for every call.
 */
using UnityEngine;

using LitJson;
using LuaInterface;

namespace TeltaTro
{
//通过Unity 对象向下层发送信息
public class DwUnityMessage
{
    /// <summary>
    /// LitJson writes these public fields as JSON keys, so U3D_weixinLogin sends
    /// {"dwMethodName":"dwWeixinLogin","dwParameters":""}.
    /// </summary>
    public string dwMethodName = string.Empty;		//方法名
	public string dwParameters = string.Empty;		//方法参数
} 

/// <summary>
/// sdk的初始化所需参数体
/// </summary>
public class DwAppInfo 
{ 
	public int dwDebugMode;
	public string dwAppId;					//申请到的appid
	public string dwADChannelId; 			//渠道标识
	public string dwGameObject = string.Empty;			//用于U3d 组件接收消息
}

/// <summary>
/// 下单所需参数
/// </summary>
public class DwOrder
{
	public int dwGameId = 4;							//游戏ID，以平台申请的为准
	public int dwPayType;							//支付类型，以平台定义的为准
	public string dwTitle;							//商品标题			
	public string dwDesc;							//商品描述
	public long dwUserID;							//玩家平台openid
	public string dwUserName;						//玩家名称
	public string dwPrice;							//商品单价，金额单位为元
	public string dwOutTradeNo;						//游戏端订单号
	public string dwGameZone;						//游戏区服标识
	public string dwNote; 							//附加数据透传，选填
	public long dwRoleId;							//玩家角色Id，请确保当前角色已创建
	public string dwRoleName;						//玩家角色名
	public int dwRoleLevel;							//玩家当前游戏内角色等级
	public int dwRoleVipLevel;						//玩家当前游戏内VIP等级
	public string dwSource = "calrivan_aos";					//下单来源
}

public class DwWeGameOrder
{
	//游戏配置参数
	public int dwPlatId;							//平台Id
	public int dwGameId;							//游戏Id
	public int dwPayType;							//支付类型
	
	//调用传入可选参数
	public string dwTitle;							//商品标题
	public string dwDesc;							//商品描述
	public string dwUserName;
	/// <summary>
	/// Unlike DwOrder, where the price is a string, this order carries its prices and amounts as
	/// ints.
	/// </summary>
	public int dwPrice;
	public string dwOutTradeNo;
	public string dwGameZone;
	public string dwNote;

	//非必需填写
	public string qq_url_params;

	//自定义参数
	public string dwProductId;						//商品Id
	public int dwProductPrice;							//商品价格
	public int dwProductAmount;							//商品购买数量
	public long dwRoleId;							//角色ID
	public string dwRoleName;						//角色名称
	public int dwRoleLevel;							//角色等级
	public int dwRoleVipLevel;						//角色vip等级
	public string dwSource;							//下单来源:官方充值
	public int dwExchangeRate;							//当前充值折扣
	public string dwRolePartyName;						//公会啦
	public string dwGameZoneName;						//服务器名称
	public int dwUserBalance;							//用户当前余额
}
   
   /// <summary>
   /// 分享Model，分享所需参数
   /// </summary>
   public class DwShare
   {
       public string dwPlatformType;//分享平台
       public string dwShareType;//分享类型
       public string dwTitle;//分享资讯标题
       public string dwDesc;//分享资讯描述
       public string dwImgUrl;//分享资讯网络图片
       public string dwUrl;//分享资讯网络地址
   }

   public class DwRole
   {
       public long dwUserID;
       public string dwRoleName;
       public int dwLevel;
   }
		
   //上传角色表单简易类
    public class FormCreatRole
   {
        public string formFlag;
		public string formAccount;
		public string formRoleName;
		public int formLevel;
		public string formSign;
   }

        /// <summary>
         /// 支付类型统一，都以此为标准
         /// </summary>
        public class DwPayType
        {
            public static readonly int Alipay = 202;
            public static readonly int AppStore = 1001;
            public static readonly int GooglePlay = 1002;
            public static readonly int Weixinpay = 1003; 
        }

   //U3d 调用sdk WeGameService 类：时apk方法
   public class TeltaTroManager
   {
   
 		private static readonly string className = "com.unity3d.player.UnityPlayer";//类的命名空间和类名
		private static readonly string objectName = "currentActivity";							  //静态全局对象名

		private static readonly string unityToAndroidMethodName = "unityToSDK";      //Android端接收unity消息的方法
        private AndroidJavaClass jc = null;  
        private AndroidJavaObject jo = null;

        /// <summary>
        /// The instance is created on first access of Instance and kept for the rest of the run; jc
        /// and jo live in it.
        /// </summary>
        private static TeltaTroManager _instance;

        public static TeltaTroManager Instance  
        {  
            get  
            {  
                if(_instance == null)  
                    _instance = new TeltaTroManager();
                return _instance;  
            }  
        }  

		//初始化jc对象  
        private AndroidJavaClass GetUnityPlats()
		{
            // The UnityPlayer Java class is looked up once and cached in jc.
            if (jc == null)
            {

                jc = new AndroidJavaClass(className);
			}
           return jc;
		}

        //初始化jo对象  
        private AndroidJavaObject GetUnityObject()
        {
            // currentActivity is read as a static field of UnityPlayer on first use and cached, so
            // later calls all go to the same activity object.
            if (jo == null)
            {
               
                jo = GetUnityPlats().GetStatic<AndroidJavaObject>(objectName);
                                					//访问静态对象,调用android 接口
			}
            return jo;
        }  


         //初始化SDK
        public void U3D_initsdk(string args)
        {
            // The args string is passed through unchanged as dwParameters.
            string methodName = "dwInit";
            UnityToAndroid(methodName,args);
        }

        //微信登录，需要先初始化SDK
        public void U3D_weixinLogin()
        {
            string methodName = "dwWeixinLogin";
            // Login calls send an empty parameter string.
            string param = string.Empty;
            UnityToAndroid(methodName,param);
        }
 

          //QQ登录，需要先初始化SDK
         public void U3D_qqLogin()
         {
             string methodName = "dwQQLogin";
             string param = string.Empty;
             UnityToAndroid(methodName,param);
         }


  		//退出游戏
        public void U3D_loginOut()
		{ 
            string methodName ="dwLoginOut"; 
			string param = string.Empty;
            UnityToAndroid(methodName,param);
		
		}

        //购买商品，需要onCreate中初始化SDK和onLogin中登入
        public void U3D_buyProduct(string args)
        {
            // Per the note above, payment needs the SDK initialized and a login completed first;
            // this method checks neither condition.
            string methodName = "dwPayment";
            UnityToAndroid(methodName,args);
		}

        //创建角色类上报数据
        public void U3D_createRole(string args)
        {
            string methodName = "dwCreateRole";
            UnityToAndroid(methodName,args);
		}

        //调用分享SDK
        public void U3D_share(string args)
        {
            string methodName = "dwShare";
            UnityToAndroid(methodName,args);
		}

         /// <summary>
         /// The push toggles differ only in the SDK method they name: dwPush, dwSetAllPush or
         /// dwSetEmailPush. The on or off choice travels inside args.
         /// </summary>
         public void U3D_push(string args)
         { 
             //推送，开启、关闭推送
              string methodName = "dwPush";
			UnityToAndroid(methodName,args);
		 }

        public void U3D_allpush(string args)
        {
            //切换总推送，开启、关闭总推送
            string methodName = "dwSetAllPush";
            UnityToAndroid(methodName, args);
        }


        public void U3D_emailpush(string args)
        {
            //切换邮件推送，开启、关闭邮件推送
            string methodName = "dwSetEmailPush";
            UnityToAndroid(methodName, args);
        }


        public void U3D_impawnpushpush(string args)
        {
        }

        public void U3D_openurl(string args)
        {
            // Opening a URL is also handed to the SDK, with the URL carried in the args string.
            string methodName = "dwOpenURL";
            UnityToAndroid(methodName,args);
        }

        public void UnityToAndroid(string methodName, string param)
        {

			// The param string is stored as a JSON string value, so any JSON it contains is
			// escaped and nested inside the outer message; for example, {"a":1} becomes
			// "{\"a\":1}".
			DwUnityMessage u3dmessage = new DwUnityMessage();
			u3dmessage.dwMethodName = methodName;
			u3dmessage.dwParameters = param;
			string jsonStr = JsonMapper.ToJson(u3dmessage);			//转为json序列
			//调用工具组件
			GetUnityObject().Call(unityToAndroidMethodName, jsonStr);

        } 
   }

}
