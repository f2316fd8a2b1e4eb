/*
 * Wraps a remote HTTP API for events: login, listing a user's events, fetching guest details and
 * live status, getting a signature string, and posting live-state changes. Each method creates its
 * own HttpClient, appends an endpoint path to SERVER_HOST and sends a GET or a form-encoded POST.
 * The reading methods deserialize a JSON envelope HttpResult<T>, in which Errcode 0 means success.
 * On error they show a modal warning and return null, while the writing methods show the warning
 * and then rethrow. Callers reach the methods through the one instance that GetInstance returns.
 */
using SelveDex.Common;
using SelveDex.Domain;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelveDex
{
    /// <summary>
    /// cnrgs活动APP服务端API
    /// </summary>
    class NorbevoServices
    {
        /// <summary>
        /// The address is read once, when the class is initialized, from the ServerHost app
        /// setting, and the built-in default is used when that key is absent. Every endpoint path
        /// below starts with a slash and is appended directly, so the setting is expected to have
        /// no trailing slash.
        /// </summary>
        public static readonly string SERVER_HOST = System.Configuration.ConfigurationManager.AppSettings["ServerHost"] ?? "https://www.eventhost.example/app";


        /// <summary>
        /// Cnrgs服务端API单例
        /// </summary>
        private static NorbevoServices mInstance;

        /// <summary>
        /// 构造函数私有化
        /// </summary>
        private NorbevoServices() { }

        /// <summary>
        /// 获取活动服务端API单例
        /// </summary>
        /// <returns></returns>
        public static NorbevoServices GetInstance()
        {
            // The instance is created on the first call, and every later call returns that same
            // object.
            if (mInstance == null)
            {
                mInstance = new NorbevoServices();
            }

            return mInstance;
        }

        /// <summary>
        /// 登录操作
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        public UserInfo GetUserInfo(string username, string password)
        {
            var httpClient = new HttpClient(null);
            // Both fields are URL-encoded so that an & or = in a password cannot split the form
            // body; for example, "a&b" is sent as "a%26b".
            var httpBody = "username=" + System.Net.WebUtility.UrlEncode(username) + "&password=" + System.Net.WebUtility.UrlEncode(password);

            try
            {
                // An exception from the request, from JSON parsing, or from reading a null parse
                // result ends up in the catch below and is reported as a network error.
                string respStr = httpClient.Post(SERVER_HOST + "/api/user/login", "application/x-www-form-urlencoded", httpBody, 6000);

                HttpResult<UserInfo> httpResult = JsonConvert.DeserializeObject<HttpResult<UserInfo>>(respStr);

                // Result is returned as the server sent it, and it may itself be null. Any other
                // code shows the server's Errmsg and returns null, so a null from this method can
                // mean a refusal or a failure, and the caller cannot tell which.
                if (httpResult.Errcode == 0)
                {
                    return httpResult.Result;
                }
                else
                {
                    MessageBox.Show(httpResult.Errmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        /// <summary>
        /// 根据用户ID取得用户发起的活动
        /// </summary>
        /// <param name="userId"></param>
        public List<EventInfo> GetEvents(string userId)
        {
            try
            {
                var httpClient = new HttpClient(null);

                // userId goes into the query string as given, with no encoding, so it must already
                // be URL-safe.
                string respStr = httpClient.Get(SERVER_HOST + "/api/event/get_events?userId=" + userId, 6000);

                HttpResult<List<EventInfo>> httpResult = JsonConvert.DeserializeObject<HttpResult<List<EventInfo>>>(respStr);

                if (httpResult.Errcode == 0)
                {
                    return httpResult.Result;
                }
                else
                {
                    MessageBox.Show(httpResult.Errmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

        }

        /// <summary>
        /// 根据活动ID获取当前用户的嘉宾信息
        /// </summary>
        /// <param name="eventId"></param>
        public LiveGuest GetLiveGuest(uint eventId, string userId)
        {
            try
            {
                var httpClient = new HttpClient(null);

                // eventId is a uint and prints as plain digits, so 42 gives eventId=42, while
                // userId is appended as given.
                string respStr = httpClient.Get(SERVER_HOST + "/api/event/get_live_guest?eventId=" + eventId + "&userId=" + userId, 6000);

                HttpResult<LiveGuest> httpResult = JsonConvert.DeserializeObject<HttpResult<LiveGuest>>(respStr);

                if (httpResult.Errcode == 0)
                {
                    return httpResult.Result;
                }
                else
                {
                    MessageBox.Show(httpResult.Errmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

        }

        /// <summary>
        /// 根据ID获取签名
        /// </summary>
        /// <param name="userId"></param>
        public string GetUserSig(string userId)
        {
            // This method has no try/catch and no envelope parsing. Any exception from Post
            // reaches the caller without a message box.
            var httpClient = new HttpClient(null);
            var httpBody = "userId=" + userId;

            // The raw response text is returned unchanged, and the caller must interpret it.
            return httpClient.Post(SERVER_HOST + "/api/trtc/get_user_sig", "application/x-www-form-urlencoded", httpBody, 6000);
        }
        /// <summary>
        /// 根据活动ID获取活动状态
        /// </summary>
        /// <param name="eventId"></param>
        public string GetLiveStatus(string eventId)
        {
            try
            {
                var httpClient = new HttpClient(null);

                string respStr = httpClient.Get(SERVER_HOST + "/api/event/get_live_status?eventId=" + eventId, 6000);

                // The status comes back as a string Result inside the same envelope used by the
                // other reading methods.
                HttpResult<string> httpResult = JsonConvert.DeserializeObject<HttpResult<string>>(respStr);

                if (httpResult.Errcode == 0)
                {
                    return httpResult.Result;
                }
                else
                {
                    MessageBox.Show(httpResult.Errmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

        }
        /// <summary>
        /// 更新活动嘉宾的直播状态
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="userId"></param>
        /// <param name="liveStatus"></param>
        public void UpdateLiveGuest(uint eventId, string userId, bool liveStatus)
        {
            try
            {
                var httpClient = new HttpClient(null);
                // Concatenating a bool writes "True" or "False" with a capital letter, so true
                // gives liveStatus=True in the body.
                var httpBody = "eventId=" + eventId + "&userId=" + userId + "&liveStatus=" + liveStatus;

                // The response text is discarded, so an exception is the only sign of failure.
                httpClient.Post(SERVER_HOST + "/api/event/update_live_guest", "application/x-www-form-urlencoded", httpBody, 6000);
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // throw; rethrows the original exception with its stack trace once the user has
                // closed the message box. The caller must also handle it, and the user has already
                // seen the notice by then.
                throw;
            }

        }

        /// <summary>
        /// 开始直播
        /// </summary>
        /// <param name="eventId"></param>
        public void StartLive(uint eventId)
        {
            try
            {
                var httpClient = new HttpClient(null);
                var httpBody = "eventId=" + eventId;

                // This body holds only eventId, the same as in EndLive, and the two methods differ
                // only in their endpoint path.
                httpClient.Post(SERVER_HOST + "/api/event/start_live", "application/x-www-form-urlencoded", httpBody, 6000);
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }

        }

        /// <summary>
        /// 结束直播
        /// </summary>
        /// <param name="eventId"></param>
        public void EndLive(uint eventId)
        {
            try
            {
                var httpClient = new HttpClient(null);
                var httpBody = "eventId=" + eventId;

                // As in StartLive, a non-zero Errcode in the response goes unnoticed because the
                // response is not parsed.
                httpClient.Post(SERVER_HOST + "/api/event/end_live", "application/x-www-form-urlencoded", httpBody, 6000);
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接异常，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }

        }
    }
}
