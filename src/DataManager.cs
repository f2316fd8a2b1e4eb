/*
 * Holds app-wide state in one lazily created instance: the shared TRTC SDK object, user and room
 * data, video encoding and QoS parameters, render options and beauty settings. Forms read and
 * write the public fields directly.
 */
using ManageLiteAV;
using SelveDex.Domain;

namespace SelveDex
{
    /// <summary>
    /// 全局数据：登录用户、当前活动、SDK实例和音视频设置
    /// </summary>
    class DataManager
    {
        private static DataManager mInstance;

        public ITRTCCloud trtcCloud;
        public string userId;
        public uint roomId;
        public string roomName;
        public LiveGuest liveGuest;

        public TRTCVideoEncParam videoEncParams;
        public TRTCNetworkQosParam qosParams;
        public TRTCVideoFillMode videoFillMode = TRTCVideoFillMode.TRTCVideoFillMode_Fit;
        public bool isLocalVideoMirror = true;
        public TRTCVideoRotation videoRotation = TRTCVideoRotation.TRTCVideoRotation0;
        public bool isRemoteVideoMirror = false;

        public bool isOpenBeauty = false;
        public TRTCBeautyStyle beautyStyle = TRTCBeautyStyle.TRTCBeautyStyleSmooth;
        /// <summary>
        /// Levels start at 5, within the 0 to 9 range of the beauty track bars.
        /// </summary>
        public uint beauty = 5;
        public uint white = 5;
        public uint ruddiness = 5;

        private DataManager()
        {
            // Every caller of GetInstance gets this same SDK object.
            trtcCloud = ITRTCCloud.getTRTCShareInstance();
            // Default encoding: 640x360 at 15 fps with bitrate 550.
            videoEncParams = new TRTCVideoEncParam
            {
                videoResolution = TRTCVideoResolution.TRTCVideoResolution_640_360,
                videoFps = 15,
                videoBitrate = 550
            };
            qosParams = new TRTCNetworkQosParam
            {
                preference = TRTCVideoQosPreference.TRTCVideoQosPreferenceClear,
                controlMode = TRTCQosControlMode.TRTCQosControlModeServer
            };
        }

        /// <summary>
        /// The instance is created on the first call and returned unchanged afterwards.
        /// </summary>
        public static DataManager GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new DataManager();
            }
            return mInstance;
        }
    }
}
