/*
 * Supplies user signatures by delegating to NorbevoServices.GetUserSig through a single, lazily
 * created instance; no signature is computed locally.
 */
using System;
using System.IO.Compression;
using System.Security.Cryptography;

namespace SelveDex
{
    class GenerateTestUserSig
    {
        /**
        * 腾讯云 SDKAppId，需要替换为您自己账号下的 SDKAppId。
        *
        * 进入腾讯云实时音视频[控制台](https://console.cloud.tencent.com/rav ) 创建应用，即可看到 SDKAppId，
        * 它是腾讯云用于区分客户的唯一标识。
        */
        public const int SDKAPPID = 0;
        public const int APPID = 0;
        public const int BIZID = 0;

        private static GenerateTestUserSig mInstance;

        private GenerateTestUserSig()
        {
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call;
        /// the private constructor stops other code from creating one.
        /// </summary>
        public static GenerateTestUserSig GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new GenerateTestUserSig();
            }
            return mInstance;
        }

        public String GenTestUserSig(String userId)
        {
            //从服务器获取签名
            return NorbevoServices.GetInstance().GetUserSig(userId);
        }
    }
}
