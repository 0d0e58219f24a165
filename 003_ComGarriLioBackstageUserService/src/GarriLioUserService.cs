/*
 * Wraps a remote user and news backend behind static methods. Each method builds a flat JSON
 * object with Newtonsoft's JObject, tags it with an interfaceId and in most cases the current UI
 * culture's two-letter language, serializes it, sends it through the inherited two-argument
 * CallRequest to USER_INFO_URL, and parses the reply text back into a JObject. Parse failures are
 * caught and handed to the logging service from BackstageServiceFactory, after which the method
 * returns null, so callers must treat null as no usable reply. The nested classes describe the
 * same wire format in typed form and hold the interface ids and result codes, while
 * UploadHeadPortrait alone posts multipart data with its own HttpClient. No mutable static state
 * is kept, so calls are independent of each other.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Com.GarriLio.Backstage.UserService
{
    /// <summary>
    /// The entrance to use when you want to access GarriLio's UserService
    /// </summary>
    public class GarriLioUserService : GarriLioService
    {
        #region Internal object
        /// <summary>
        /// Typed form of a reply's status block; ret holds the result code that UploadHeadPortrait
        /// compares with RESULT_SUCCEED when it reads the same status.ret path from raw JSON.
        /// </summary>
        public class StatusObject
        {
            #region Public properties

            public string msg;

            public string ret;

            #endregion Public properties
        }

        /// <summary>
        /// Typed form of a reply's content block; the initializers mean a reply that omits pages or
        /// voList still yields an empty string and an empty array, though an explicit JSON null
        /// would overwrite them under Newtonsoft's default null handling.
        /// </summary>
        public class ContentObject
        {
            #region Public properties

            public string pages = string.Empty;

            /// <summary>
            /// UploadHeadPortrait reads this same list from raw JSON and uses only the first
            /// entry's cAvatar.
            /// </summary>
            public VoObject[] voList = new VoObject[0];

            #endregion Public properties
        }

        /// <summary>
        /// One entry of voList; the field names must match the JSON keys because Newtonsoft binds
        /// public fields by name, so renaming a field stops it from being filled unless a
        /// JsonProperty attribute keeps the old key.
        /// </summary>
        public class VoObject
        {
            #region Public properties

            public string loginResult;

            public string id;

            public string cOpenid;

            public string cEmail;

            public string cNickname;

            //处理过的Url
            public string cAvatar;

            public string cMobileNum;

            #endregion Public properties
        }

        /// <summary>
        /// Typed reply for a single interface: status has no initializer and stays null when a
        /// reply lacks it, while content starts as an empty ContentObject, so reading
        /// content.voList gives an empty array rather than a null reference when that block is
        /// missing.
        /// </summary>
        public class UserInfoObject
        {
            #region Public properties

            public StatusObject status;

            public ContentObject content = new ContentObject();

            #endregion Public properties
        }

        //公用输入ContentObject
        public class UserInformationRequestObject
        {
            #region Public fields

            //三方登陆成OpenId来源值
            public const string OPENID_SOURCE_WECHAT = "1";

            /// <summary>
            /// Each OPENID_SOURCE value equals the integer of the same-named OpenIdSource member,
            /// WECHAT at 1 through QQ at 5, so the third-party Login overload, which sends
            /// ((int)OpenIdSource.QQ).ToString(), produces the same "5" as OPENID_SOURCE_QQ.
            /// </summary>
            public const string OPENID_SOURCE_TALNENEX = "2";
            public const string OPENID_SOURCE_FACEBOOK = "3";
            public const string OPENID_SOURCE_TWITTER = "4";
            public const string OPENID_SOURCE_QQ = "5";
            /// <summary>
            /// The REGISTER_SOURCE values continue the numbering from 6 to 9 as strings;
            /// RegisterEmail and RegisterPhone pass their source argument unchanged into
            /// n_reg_source.
            /// </summary>
            public const string REGISTER_SOURCE_SPAIN = "6";
            public const string REGISTER_SOURCE_INDIA = "7";
            public const string REGISTER_SOURCE_ARAB = "8";
            public const string REGISTER_SOURCE_JAPAN = "9";
            /// <summary>
            /// These ids are sent as the interfaceId value, and UploadHeadPortrait finds its reply
            /// under a top-level key of the same name; ids 007, 009, 010 and 012 have no constant
            /// here and appear as literals in the methods that send them.
            /// </summary>
            public const string INTERFACE_CAN_REGISTER_EMAIL = "UserInfo_003";
            public const string INTERFACE_CAN_REGISTER_PHONENUMBER = "UserInfo_004";
            public const string INTERFACE_GET_EMAIL_CAPTCHA = "UserInfo_005";
            public const string INTERFACE_VERIFY_EMAIL_CAPTCHA = "UserInfo_006";
            public const string INTERFACE_SET_ACCOUNT_PASSWORD = "UserInfo_008";
            public const string INTERFACE_LOGIN = "UserInfo_011";
            public const string INTERFACE_RESET_ACCOUNT_PASSWORD = "UserInfo_014";
            public const string INTERFACE_MODIFY_NICK_NAME = "UserInfo_015";

            /// <summary>
            /// UploadHeadPortrait does not send this id in its form; it uses the constant only as
            /// the key under which it looks for the upload reply.
            /// </summary>
            public const string INTERFACE_UPLOAD_HEAD_PORTRAIT = "UserInfo_016";

            #endregion Public fields

            #region Public properties

            /// <summary>
            /// The fields keep the backend's snake_case key names because Newtonsoft serializes
            /// public fields under their own names; when CanRegisterPhoneNumber sets only two of
            /// them, the rest go out as JSON nulls under the default null handling, and the const
            /// members are static and never serialized.
            /// </summary>
            public string interfaceId;

            public string username;

            public string c_nickname;

            public string c_pwd;

            public string c_openid;

            public string n_reg_openid_source;

            public string n_reg_source;

            //作为MAP请求的时候需要传入Longitude经度
            public string c_last_longitude;

            //作为MAP请求的时候需要传入Latitude纬度
            public string c_last_latitude;

            public string c_os;

            //当前参数应该传入Version=1.2.0,并非是URL取出的defaultAppVersion=APP6。作用于地图以及APP区分应用的时候需求
            public string c_app_ver;

            public string c_email;

            public string c_mobile_num;

            public string c_code;

            public string c_inst_code;

            public string c_language_id;

            public string clientType;

            public string version;

            public string session;

            public string c_user_id;

            #endregion Public properties
        }

        /// <summary>
        /// Typed whole reply: each property is named after one interface id, 003 through 016, so a
        /// reply keyed by the id that was sent fills just the matching property and leaves the
        /// others null.
        /// </summary>
        public class UserInformationResponseObject
        {
            #region Public fields

            /// <summary>
            /// The codes are compared as strings; UploadHeadPortrait passes the JSON value through
            /// Convert.ToString first, so a numeric 1 in the reply still becomes "1" and matches
            /// RESULT_SUCCEED.
            /// </summary>
            public const string RESULT_NOT_EXIST = "-2";

            public const string RESULT_PASSWORD_WRONG = "-1";

            /// <summary>
            /// The codes overlap: RESULT_FAILED, RESULT_USED_EMAIL and RESULT_EMAIL_REGISTERED are
            /// all "0", and RESULT_SUCCEED and RESULT_EMAIL_UNREGISTERED are both "1", so which
            /// meaning applies depends on the interface that produced the reply, not on the code
            /// alone.
            /// </summary>
            public const string RESULT_FAILED = "0";
            public const string RESULT_USED_EMAIL = "0";

            public const string RESULT_SUCCEED = "1";

            public const string RESULT_NEED_RELOAD = "2";
            public const string RESULT_USER_BANNED = "3";
            public const string RESULT_EMAIL_REGISTERED = "0";
            public const string RESULT_EMAIL_UNREGISTERED = "1";

            #endregion Public fields

            #region Public properties

            public UserInfoObject UserInfo_003;

            public UserInfoObject UserInfo_004;

            public UserInfoObject UserInfo_005;

            public UserInfoObject UserInfo_006;

            public UserInfoObject UserInfo_007;

            public UserInfoObject UserInfo_008;

            public UserInfoObject UserInfo_009;

            public UserInfoObject UserInfo_010;

            public UserInfoObject UserInfo_011;

            public UserInfoObject UserInfo_012;

            public UserInfoObject UserInfo_013;

            public UserInfoObject UserInfo_014;

            public UserInfoObject UserInfo_015;

            public UserInfoObject UserInfo_016;

            #endregion Public properties
        }

        /// <summary>
        /// Three names share the value 10; requests that send c_source use the number, giving "10",
        /// but Login's account overload sends clientType as enum text, and .NET does not specify
        /// which of several aliased names Enum.ToString returns, so that text may be any of the
        /// three.
        /// </summary>
        public enum AppSource
        {
            MONGO = 10,
            Android = MONGO,
            GarriLio_Spanish = MONGO
        }

        /// <summary>
        /// Members count up from NONE at 0 to OUT at 9, and Facebook is an alias of FACEBOOK at 3;
        /// the third-party Login sends the number, while the account Login sends the name, where
        /// the alias leaves ToString free to return either spelling.
        /// </summary>
        public enum OpenIdSource
        {
            NONE, WECHAT, TALNENEX, FACEBOOK, TWITTER, QQ, GOOGLE, INSTGRAM, VK, OUT,
            Facebook = FACEBOOK
        }

        #endregion Internal object

        #region Public fields

        /// <summary>
        /// USER_INFO_URL and SEARCH_URL hold the same address, so Search posting to USER_INFO_URL
        /// reaches that endpoint either way; USER_UPLOAD_URL shares the host under another path and
        /// is the target of UploadHeadPortrait's multipart post.
        /// </summary>
        public const string USER_INFO_URL = "http://portal.example:8080/portal/dubboaction.act";

        public const string SEARCH_URL = "http://portal.example:8080/portal/dubboaction.act";

        public const string USER_UPLOAD_URL = "http://portal.example:8080/portal/fileUpload.act";

        #endregion Public fields

        #region Public methods

        /// <summary>
        /// Returns the numeric AppSource code as text: MONGO is 10, so the result is "10", the same
        /// value the account requests write into c_source.
        /// </summary>
        public static string GetAppSourceAsString()
        {
            return ((int)(AppSource.MONGO)).ToString();
        }

        /// <summary>
        /// This overload fixes the endpoint to USER_INFO_URL; only CanRegisterPhoneNumber calls it,
        /// and the other request builders name the URL themselves through the inherited
        /// two-argument overload.
        /// </summary>
        private static string CallRequest(string jsonData)
        {
            return CallRequest(USER_INFO_URL, jsonData);
        }

        #region [登陆/注册]

        /// <summary>
        /// Account login: sends user name and password under INTERFACE_LOGIN with a fixed version
        /// "3.0", an empty session and openId as c_user_id, and returns the parsed reply or null;
        /// openIdSource is written by name, so OpenIdSource.QQ becomes "QQ", unlike the third-party
        /// overload, which writes "5".
        /// </summary>
        public static JObject Login(string deviceCode, string userName, string password, string openId, OpenIdSource openIdSource, AppSource registerSource, string osVersion, string appVersion)
        {
            JObject root = new JObject();
            root.Add(new JProperty("c_inst_code", deviceCode));
            root.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_LOGIN));
            // Both language keys come from the thread's current culture, so a culture of es-ES
            // yields "es"; the third-party overload instead takes c_language_id from its caller.
            root.Add(new JProperty("c_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            // clientType here is enum text, while the collection and news methods send the literal
            // "2".
            root.Add(new JProperty("clientType", AppSource.MONGO.ToString()));
            root.Add(new JProperty("username", userName));
            root.Add(new JProperty("version", "3.0"));
            root.Add(new JProperty("session", string.Empty));
            root.Add(new JProperty("c_user_id", openId));
            root.Add(new JProperty("n_reg_openid_source", openIdSource.ToString()));
            root.Add(new JProperty("c_pwd", password));
            root.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            root.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            // CallRequest sits outside the try, so any exception it throws reaches the caller;
            // only parsing and the cast to JObject are guarded, and the other builders follow the
            // same pattern except ModifyNickName.
            string requestString = JsonConvert.SerializeObject(root);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JToken result = null;

            try {
                // DeserializeObject without a type returns a JToken; a reply that is a JSON array
                // or a plain value fails the cast to JObject, lands in the catch, is logged under
                // the method name, and leaves result null.
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                // The logger lookup uses ?., so when the factory yields no logging service the
                // error is dropped and the method still returns null.
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return (JObject)result;
        }

        /// <summary>
        /// Runs the blocking Login on a thread-pool thread through Task.Run; the task's result is
        /// the same JObject or null, and an exception escaping Login, such as one from CallRequest,
        /// faults the task instead of being thrown at the call site.
        /// </summary>
        public static Task<JObject> LoginAsync(string deviceCode, string userName, string password, string openId, OpenIdSource openIdSource, AppSource registerSource, string osVersion, string appVersion)
        {
            return Task.Run<JObject>(() => Login(deviceCode, userName, password, openId, openIdSource, registerSource, osVersion, appVersion));
        }

        /// <summary>
        /// Third-party login: identifies the user by openId plus the numeric source, so
        /// OpenIdSource.FACEBOOK becomes "3", sends the provider's avatar URL and nickname, and
        /// leaves c_user_id empty; it uses the same interface id as the account login, so the two
        /// requests differ only in the keys they fill.
        /// </summary>
        public static JObject Login(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string openId, OpenIdSource openIdSource, string openHeadUrl, string openNickname)
        {
            JObject root = new JObject();
            root.Add(new JProperty("c_openid", openId));
            root.Add(new JProperty("n_reg_openid_source", ((int)openIdSource).ToString()));
            root.Add(new JProperty("openHeadUrl", openHeadUrl));
            root.Add(new JProperty("openNickname", openNickname));
            root.Add(new JProperty("c_app_ver", appVersion));
            root.Add(new JProperty("c_channel", channelCode));
            root.Add(new JProperty("c_inst_code", deviceCode));
            root.Add(new JProperty("c_language_id", languageCode));
            root.Add(new JProperty("c_os", osVersion));
            root.Add(new JProperty("c_user_id", string.Empty));
            root.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_LOGIN));
            root.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(root);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JToken result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return (JObject)result;
        }

        /// <summary>
        /// Posts the image at fileName as multipart form data together with userId and the UI
        /// language, then returns the cAvatar text of the first voList entry under the UserInfo_016
        /// key when status.ret is "1"; any other outcome returns null.
        /// </summary>
        public static string UploadHeadPortrait(string userId, string nickName, string fileName)
        {
            string headPortrait = null;

            // File.OpenRead runs before the try, so a missing or unreadable file throws to the
            // caller rather than being logged; the client and stream are disposed only after
            // .Result below has waited for the response text.
            using (var http = new HttpClient())
            using (var contentStream = File.OpenRead(fileName))
            {
                var form = new MultipartFormDataContent
                {
                    { new StringContent(userId), "userId" },
                    { new StringContent(CultureInfo.CurrentCulture.TwoLetterISOLanguageName), "system_language_id"}
                };
                var file = new StreamContent(contentStream);
                // The MIME subtype is the extension without its dot, so "me.PNG" gives
                // "image/PNG"; a name with no extension gives an empty extension, and Substring(1)
                // then throws ArgumentOutOfRangeException before the try is reached.
                file.Headers.ContentType = new MediaTypeHeaderValue("image/" + Path.GetExtension(fileName).Substring(1));
                // The length comes from the file stream, which File.OpenRead opens as seekable, so
                // Length is available before any bytes are read.
                file.Headers.ContentLength = contentStream.Length;
                // The whole fileName, including any directory part, becomes the file name given
                // for the form part.
                form.Add(file, "file", fileName);
                try
                {
                    // .Result blocks the calling thread until the post and the body read finish; a
                    // network failure arrives as an AggregateException and a non-JSON body as a
                    // parse error, and the catch logs either one.
                    var rsp = (JObject)JsonConvert.DeserializeObject(http.PostAsync(USER_UPLOAD_URL, form).Result.Content.ReadAsStringAsync().Result);

                    // Each step uses ?., so a reply missing the key, status or ret yields null,
                    // which Convert.ToString turns into an empty string that fails the comparison
                    // with "1".
                    if (Convert.ToString(rsp?[UserInformationRequestObject.INTERFACE_UPLOAD_HEAD_PORTRAIT]?["status"]?["ret"]) == UserInformationResponseObject.RESULT_SUCCEED)
                    {
                        // If voList is not an array the cast throws, if it is empty index 0
                        // throws, and if the first entry lacks cAvatar ToString runs on null; all
                        // three are caught, logged and leave headPortrait null.
                        headPortrait = ((JArray)rsp[UserInformationRequestObject.INTERFACE_UPLOAD_HEAD_PORTRAIT]?["content"]?["voList"])?[0]?["cAvatar"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
                }
            }
            return headPortrait;
        }

        /// <summary>
        /// Sends INTERFACE_MODIFY_NICK_NAME with userId as both username and c_user_id, openId as
        /// c_openid and the new nickname, while the email, mobile, code and password keys go out
        /// empty.
        /// </summary>
        public static JObject ModifyNickName(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string userId, string openId, string nickname)
        {
            JObject result = null;

            // Unlike the other builders, this try also wraps the CallRequest call, so a failed
            // request is logged and returned as null instead of propagating.
            try
            {
                JObject jsonObject = new JObject();
                jsonObject.Add(new JProperty("c_code", string.Empty));
                jsonObject.Add(new JProperty("c_email", string.Empty));
                jsonObject.Add(new JProperty("c_mobile_num", string.Empty));
                jsonObject.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_MODIFY_NICK_NAME));
                jsonObject.Add(new JProperty("username", userId));
                jsonObject.Add(new JProperty("c_openid", openId));
                jsonObject.Add(new JProperty("c_nickname", nickname));
                jsonObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
                jsonObject.Add(new JProperty("c_pwd", string.Empty));
                jsonObject.Add(new JProperty("c_app_ver", appVersion));
                jsonObject.Add(new JProperty("c_channel", channelCode));
                jsonObject.Add(new JProperty("c_inst_code", deviceCode));
                jsonObject.Add(new JProperty("c_language_id", languageCode));
                jsonObject.Add(new JProperty("c_os", osVersion));
                jsonObject.Add(new JProperty("c_user_id", userId));
                string requestString = JsonConvert.SerializeObject(jsonObject);
                requestString = CallRequest(USER_INFO_URL, requestString);
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        /// <summary>
        /// Sends INTERFACE_CAN_REGISTER_EMAIL with the email and returns the raw JObject, so
        /// comparing its status against the overlapping result constants is left to the caller.
        /// </summary>
        public static JObject VerifyEmail(string email)
        {
            JObject root = new JObject();
            root.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_CAN_REGISTER_EMAIL));
            root.Add(new JProperty("c_email", email));
            // c_source is the AppSource number "10" in each account request; Search and GetStatus
            // send that key empty instead.
            root.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            root.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(root);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JToken returnResult = null;

            try
            {
                returnResult = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return (JObject)returnResult;
        }

        /// <summary>
        /// Same shape as VerifyEmail with c_mobile_num; CanRegisterPhoneNumber targets the same
        /// interface but fills only two keys and parses into the typed reply.
        /// </summary>
        public static JObject VerifyPhone(string phoneNumber)
        {
            JObject root = new JObject();
            root.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_CAN_REGISTER_PHONENUMBER));
            root.Add(new JProperty("c_mobile_num", phoneNumber));
            root.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            root.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(root);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JToken result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return (JObject)result;
        }

        /// <summary>
        /// Sends INTERFACE_VERIFY_EMAIL_CAPTCHA with the email and the code as c_code, and returns
        /// the reply without looking at its status.
        /// </summary>
        public static JObject VerifyCaptchaOfEmail(string email, string code)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_VERIFY_EMAIL_CAPTCHA));
            jsonData.Add(new JProperty("c_email", email));
            jsonData.Add(new JProperty("c_code", code));
            jsonData.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject returnResult = null;

            try {
                returnResult = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return returnResult;
        }

        /// <summary>
        /// Phone counterpart of VerifyCaptchaOfEmail; its id UserInfo_007 is a literal with no
        /// INTERFACE_ constant, so searching for the constants will not find this call.
        /// </summary>
        public static JObject VerifyCaptchaOfPhone(string phone, string code)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("interfaceId", "UserInfo_007"));
            jsonData.Add(new JProperty("c_mobile_num", phone));
            jsonData.Add(new JProperty("c_code", code));
            jsonData.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject returnResult = null;
            try
            {
                returnResult = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return returnResult;
        }

        /// <summary>
        /// Sends the literal id UserInfo_010 with only the phone, c_source and the UI language, and
        /// returns the parsed reply or null.
        /// </summary>
        public static JObject RequestCaptchaOfPhone(string phone)
        {
            JObject rootObject = new JObject();
            rootObject.Add(new JProperty("interfaceId", "UserInfo_010"));
            rootObject.Add(new JProperty("c_mobile_num", phone));
            rootObject.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            rootObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(rootObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;
            try
            {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return result;
        }

        /// <summary>
        /// Email counterpart of RequestCaptchaOfPhone, sending the literal id UserInfo_012 with
        /// c_email and the same c_source and language keys.
        /// </summary>
        public static JObject RequestCaptchaOfEmail(string email)
        {
            JObject rootObject = new JObject();
            rootObject.Add(new JProperty("interfaceId", "UserInfo_012"));
            rootObject.Add(new JProperty("c_email", email));
            rootObject.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            rootObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(rootObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        /// <summary>
        /// Sends email and password under INTERFACE_SET_ACCOUNT_PASSWORD together with the device
        /// id, OS and app version, and passes source unchanged as n_reg_source; the result is held
        /// as object and cast to JObject on return.
        /// </summary>
        public static JObject RegisterEmail(string email, string password, string deviceUniqueId, string source, string osVersion, string appVersion)
        {
            JObject rootObject = new JObject();
            rootObject.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_SET_ACCOUNT_PASSWORD));
            rootObject.Add(new JProperty("c_inst_code", deviceUniqueId));
            rootObject.Add(new JProperty("c_email", email));
            rootObject.Add(new JProperty("c_pwd", password));
            rootObject.Add(new JProperty("n_reg_source", source));
            rootObject.Add(new JProperty("c_os", osVersion));
            rootObject.Add(new JProperty("c_app_ver", appVersion));
            rootObject.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            rootObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(rootObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            object result = null;
            try
            {
                result = JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return (JObject)result;
        }

        /// <summary>
        /// Phone counterpart of RegisterEmail, using c_mobile_num and the literal id UserInfo_009;
        /// parsing and return follow RegisterEmail step for step.
        /// </summary>
        public static JObject RegisterPhone(string phone, string password, string deviceUniqueId, string source, string osVersion, string appVersion)
        {
            JObject rootObject = new JObject();
            rootObject.Add(new JProperty("interfaceId", "UserInfo_009"));
            rootObject.Add(new JProperty("c_inst_code", deviceUniqueId));
            rootObject.Add(new JProperty("c_mobile_num", phone));
            rootObject.Add(new JProperty("c_pwd", password));
            rootObject.Add(new JProperty("n_reg_source", source));
            rootObject.Add(new JProperty("c_os", osVersion));
            rootObject.Add(new JProperty("c_app_ver", appVersion));
            rootObject.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            rootObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(rootObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            object result = null;
            try
            {
                result = JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return (JObject)result;
        }

        //CanRegisterPhoneNumber
        public static UserInformationResponseObject CanRegisterPhoneNumber(string phoneNumber)
        {
            // Builds the request from the typed UserInformationRequestObject rather than a
            // JObject: only interfaceId and c_mobile_num are set, every other field serializes as
            // null, and unlike VerifyPhone no c_source or system_language_id is sent.
            string jsonData = JsonConvert.SerializeObject(new UserInformationRequestObject
            {
                interfaceId = UserInformationRequestObject.INTERFACE_CAN_REGISTER_PHONENUMBER,
                c_mobile_num = phoneNumber
            });
            jsonData = CallRequest(jsonData);
            UserInformationResponseObject result = null;
            try
            {
                // Typed deserialization binds top-level keys to the UserInfo_ properties by name,
                // so the answer appears in UserInfo_004 when the reply is keyed by the id sent; a
                // body that does not fit the type throws, is logged, and leaves result null.
                result = JsonConvert.DeserializeObject<UserInformationResponseObject>(jsonData);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return result;
        }

        /// <summary>
        /// Sends userName and the new password under INTERFACE_RESET_ACCOUNT_PASSWORD; no code,
        /// email or device key is included in this request.
        /// </summary>
        public static JObject ResetPasswordEmail(string userName, string password)
        {
            JObject rootObject = new JObject();
            rootObject.Add(new JProperty("interfaceId", UserInformationRequestObject.INTERFACE_RESET_ACCOUNT_PASSWORD));
            rootObject.Add(new JProperty("username", userName));
            rootObject.Add(new JProperty("c_pwd", password));
            rootObject.Add(new JProperty("c_source", ((int)AppSource.MONGO).ToString()));
            rootObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(rootObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        #endregion [登陆/注册]

        #region [收藏]

        //取消收藏新闻
        public static JObject UncollectingNews(string deviceCode, string garrilioLanguageCode, string channel, string userName, string id)
        {
            // Sends interface collection_02 with userName as c_user_id and id as c_article_id;
            // clientType "2" and version "3.4.1" are fixed, and the session key is always empty.
            JObject jsonObject = new JObject();
            jsonObject.Add(new JProperty("c_inst_code", deviceCode));
            jsonObject.Add(new JProperty("interfaceId", "collection_02"));
            jsonObject.Add(new JProperty("c_language_id", garrilioLanguageCode));
            jsonObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonObject.Add(new JProperty("clientType", "2"));
            jsonObject.Add(new JProperty("version", "3.4.1"));
            jsonObject.Add(new JProperty("c_channel", channel));
            jsonObject.Add(new JProperty("session", string.Empty));
            jsonObject.Add(new JProperty("c_user_id", userName));
            jsonObject.Add(new JProperty("c_article_id", id));
            string requestString = JsonConvert.SerializeObject(jsonObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;
            try
            {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return result;
        }

        //收藏新闻
        public static JObject CollectingNews(string deviceCode, string osVersion, string appVersion, string garrilioLanguageCode, string channelCode, string menuCode, string userName, string id,
          string title, string contentUrl, string imageUrl, string contentType, string from)
        {
            // Sends interface collection_01 with the article's id, title, content URL, image URL,
            // type and origin; unlike UncollectingNews, the version key carries the caller's
            // appVersion instead of a fixed string.
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("interfaceId", "collection_01"));
            jsonData.Add(new JProperty("c_language_id", garrilioLanguageCode));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonData.Add(new JProperty("c_channel", channelCode));
            jsonData.Add(new JProperty("clientType", "2"));
            jsonData.Add(new JProperty("c_menu_id", menuCode));
            jsonData.Add(new JProperty("version", appVersion));
            jsonData.Add(new JProperty("session", string.Empty));
            jsonData.Add(new JProperty("c_type", contentType));
            jsonData.Add(new JProperty("c_user_id", userName));
            jsonData.Add(new JProperty("c_title", title));
            jsonData.Add(new JProperty("c_article_id", id));
            jsonData.Add(new JProperty("c_pic_url", imageUrl));
            jsonData.Add(new JProperty("c_news_http", contentUrl));
            jsonData.Add(new JProperty("c_news_from", from));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return result;
        }

        /// <summary>
        /// Requests interface collection_03 for userName; index is written as a JSON number, so 2
        /// becomes "index": 2, while size stays the string "1000", so the two keys reach the
        /// backend with different JSON types.
        /// </summary>
        public static JObject GetCollectedNews(string deviceCode, string language, string channel, string userName, int index)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("interfaceId", "collection_03"));
            jsonData.Add(new JProperty("c_language_id", language));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonData.Add(new JProperty("c_channel", channel));
            jsonData.Add(new JProperty("clientType", "2"));
            jsonData.Add(new JProperty("size", "1000"));
            jsonData.Add(new JProperty("version", "3.4.1"));
            jsonData.Add(new JProperty("session", string.Empty));
            jsonData.Add(new JProperty("c_user_id", userName));
            jsonData.Add(new JProperty("index", index));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        #endregion [收藏]

        #region [点赞]

        /// <summary>
        /// Sends interface praise_01 for one article id and title on behalf of userName; the
        /// request carries no like or unlike flag, so repeated calls with the same arguments send
        /// identical bodies.
        /// </summary>
        public static JObject ChangeLike(string deviceCode, string osVersion, string appVersion, string garrilioLanguageCode, string channelCode, string id, string title, string userName)
        {
            JObject jsonObject = new JObject();
            jsonObject.Add(new JProperty("c_article_id", id));
            jsonObject.Add(new JProperty("c_article_name", title));
            jsonObject.Add(new JProperty("c_app_ver", appVersion));
            jsonObject.Add(new JProperty("c_channel", channelCode));
            jsonObject.Add(new JProperty("c_inst_code", deviceCode));
            jsonObject.Add(new JProperty("c_language_id", garrilioLanguageCode));
            jsonObject.Add(new JProperty("c_os", osVersion));
            jsonObject.Add(new JProperty("c_user_id", userName));
            jsonObject.Add(new JProperty("interfaceId", "praise_01"));
            jsonObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(jsonObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        #endregion [点赞]

        #region 评论

        /// <summary>
        /// Requests comment_05 for userName with pageNum "1" and pageSize "1000"; there is no
        /// parameter for later pages, so each call asks for the same first page.
        /// </summary>
        public static JObject GetMyComments(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string menuCode, string userName)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("interfaceId", "comment_05"));
            jsonData.Add(new JProperty("c_language_id", languageCode));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonData.Add(new JProperty("c_channel", channelCode));
            jsonData.Add(new JProperty("c_os", osVersion));
            jsonData.Add(new JProperty("c_menu_id", menuCode));
            jsonData.Add(new JProperty("clientType", "2"));
            jsonData.Add(new JProperty("pageSize", "1000"));
            jsonData.Add(new JProperty("c_app_ver", appVersion));
            jsonData.Add(new JProperty("session", string.Empty));
            jsonData.Add(new JProperty("c_user_id", userName));
            jsonData.Add(new JProperty("pageNum", "1"));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return result;
        }

        /// <summary>
        /// Requests comment_01 for one article with the same fixed first page of size 1000, sending
        /// nickName and title along as c_nickname and c_title.
        /// </summary>
        public static JObject GetArticleComments(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string menuCode, string userName, string nickName, string articleId, string title)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("c_article_id", articleId));
            jsonData.Add(new JProperty("c_menu_id", menuCode));
            jsonData.Add(new JProperty("c_nickname", nickName));
            jsonData.Add(new JProperty("c_title", title));
            jsonData.Add(new JProperty("pageNum", "1"));
            jsonData.Add(new JProperty("pageSize", "1000"));
            jsonData.Add(new JProperty("c_app_ver", appVersion));
            jsonData.Add(new JProperty("c_channel", channelCode));
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("c_language_id", languageCode));
            jsonData.Add(new JProperty("c_os", osVersion));
            jsonData.Add(new JProperty("c_user_id", userName));
            jsonData.Add(new JProperty("interfaceId", "comment_01"));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        /// <summary>
        /// Sends comment_02 with the comment text and article details; commentId becomes pid and
        /// defaults to an empty string, and the paging keys carry the same fixed values as the read
        /// methods.
        /// </summary>
        public static JObject AppendArticleComments(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string menuCode, string userName, string nickName, string articleId, string title, string comment, string contentUrl, string from, string type, string pictureUrl, string commentId = "")
        {
            // string.Compare with ignoreCase true turns "undefined" in any casing, such as
            // "Undefined", into an empty picture URL; a null pictureUrl compares unequal and is
            // sent as JSON null.
            if (string.Compare(pictureUrl, "undefined", true) == 0)
            {
                pictureUrl = string.Empty;
            }
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("c_article_id", articleId));
            jsonData.Add(new JProperty("c_comments", comment));
            jsonData.Add(new JProperty("c_menu_id", menuCode));
            jsonData.Add(new JProperty("c_nickname", nickName));
            jsonData.Add(new JProperty("c_title", title));
            jsonData.Add(new JProperty("c_url", contentUrl));
            jsonData.Add(new JProperty("pageNum", "1"));
            jsonData.Add(new JProperty("pageSize", "1000"));
            jsonData.Add(new JProperty("c_app_ver", appVersion));
            jsonData.Add(new JProperty("c_channel", channelCode));
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("c_language_id", languageCode));
            jsonData.Add(new JProperty("c_os", osVersion));
            jsonData.Add(new JProperty("c_user_id", userName));
            jsonData.Add(new JProperty("interfaceId", "comment_02"));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonData.Add(new JProperty("c_news_from", from));
            jsonData.Add(new JProperty("c_type", type));
            jsonData.Add(new JProperty("c_pic_url", pictureUrl));
            jsonData.Add(new JProperty("pid", commentId));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        #endregion 评论

        #region 热词

        /// <summary>
        /// Requests hotWorld_01 for a language and channel only, first page of size 1000; no
        /// device, OS or system_language_id keys are sent.
        /// </summary>
        public static JObject GetHotWords(string languageCode, string channelCode)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("pageNum", "1"));
            jsonData.Add(new JProperty("pageSize", "1000"));
            jsonData.Add(new JProperty("c_channel", channelCode));
            jsonData.Add(new JProperty("interfaceId", "hotWorld_01"));
            jsonData.Add(new JProperty("c_language_id", languageCode));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        #endregion 热词

        #region 搜索

        /// <summary>
        /// Sends search_01 with word and a fixed first slice of index "0" and size "100";
        /// c_channel, language and c_domain_url are literals that channelCode and the UI culture do
        /// not affect, and c_source goes out empty.
        /// </summary>
        public static JObject Search(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string word)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("index", "0"));
            jsonData.Add(new JProperty("size", "100"));
            jsonData.Add(new JProperty("c_channel", "chinanews"));
            jsonData.Add(new JProperty("interfaceId", "search_01"));
            jsonData.Add(new JProperty("c_language_id", languageCode));
            jsonData.Add(new JProperty("word", word));
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("c_os", osVersion));
            jsonData.Add(new JProperty("c_source", ""));
            jsonData.Add(new JProperty("language", "en"));
            jsonData.Add(new JProperty("c_domain_url", "http://site.example/"));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            } catch (Exception ex) {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }

        #endregion 搜索

        #region [互动参数]
        /// <summary>
        /// Sends comment_03 for one article id, title and URL; imageUrl and accountName default to
        /// empty strings, so a call without an account sends an empty c_user_id.
        /// </summary>
        public static JObject GetStatus(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string id, string title, string url, string imageUrl = "", string accountName = "")
        {
            JObject jsonObject = new JObject();
            jsonObject.Add(new JProperty("c_article_id", id));
            jsonObject.Add(new JProperty("c_title", title));
            jsonObject.Add(new JProperty("c_user_id", accountName));
            jsonObject.Add(new JProperty("c_image_url", imageUrl));
            jsonObject.Add(new JProperty("c_channel", channelCode));
            jsonObject.Add(new JProperty("interfaceId", "comment_03"));
            jsonObject.Add(new JProperty("c_language_id", languageCode));
            jsonObject.Add(new JProperty("c_app_ver", appVersion));
            jsonObject.Add(new JProperty("c_inst_code", deviceCode));
            jsonObject.Add(new JProperty("c_os", osVersion));
            jsonObject.Add(new JProperty("c_source", ""));
            jsonObject.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonObject.Add(new JProperty("c_url", url));
            string requestString = JsonConvert.SerializeObject(jsonObject);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;

            try
            {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }

            return result;
        }
        #endregion [互动参数]

        #region [频道]

        /// <summary>
        /// Requests newslist_02 for a channel and menu; index and limit go out as JSON numbers, for
        /// example index 3 with limit 100, while isCache is the string "1" and version is fixed at
        /// "3.3.4".
        /// </summary>
        public static JObject GetNews(string deviceCode, string osVersion, string appVersion, string languageCode, string channelCode, string menuCode, string accountName, int index)
        {
            JObject jsonData = new JObject();
            jsonData.Add(new JProperty("c_inst_code", deviceCode));
            jsonData.Add(new JProperty("c_language_id", languageCode));
            jsonData.Add(new JProperty("clientType", "2"));
            jsonData.Add(new JProperty("index", index));
            jsonData.Add(new JProperty("system_language_id", CultureInfo.CurrentCulture.TwoLetterISOLanguageName));
            jsonData.Add(new JProperty("version", "3.3.4"));
            jsonData.Add(new JProperty("c_menu_id", menuCode));
            jsonData.Add(new JProperty("session", ""));
            jsonData.Add(new JProperty("c_user_id", accountName));
            jsonData.Add(new JProperty("isCache", "1"));
            jsonData.Add(new JProperty("limit", 100));
            jsonData.Add(new JProperty("c_channel", channelCode));
            jsonData.Add(new JProperty("interfaceId", "newslist_02"));
            string requestString = JsonConvert.SerializeObject(jsonData);
            requestString = CallRequest(USER_INFO_URL, requestString);
            JObject result = null;
            try
            {
                result = (JObject)JsonConvert.DeserializeObject(requestString);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
            return result;
        }

        #endregion [频道]
        #endregion Public methods
    }
}
