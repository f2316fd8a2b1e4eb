// Stand-in of the ManageLiteAV real-time audio/video SDK: the types SelveDex uses, with only the
// members it uses. It captures, sends and plays nothing; see ITRTCCloud.cs.
using System;

namespace ManageLiteAV
{
    public enum TRTCAppScene { TRTCAppSceneLIVE = 1 }

    public enum TRTCRoleType { TRTCRoleAnchor = 20 }

    public enum TRTCLogLevel { TRTCLogLevelVerbose = 0 }

    public enum TRTCVideoStreamType { TRTCVideoStreamTypeBig = 0, TRTCVideoStreamTypeSub = 2 }

    public enum TRTCVideoFillMode { TRTCVideoFillMode_Fill = 0, TRTCVideoFillMode_Fit = 1 }

    public enum TRTCVideoRotation { TRTCVideoRotation0 = 0, TRTCVideoRotation90 = 1, TRTCVideoRotation180 = 2, TRTCVideoRotation270 = 3 }

    public enum TRTCBeautyStyle { TRTCBeautyStyleSmooth = 0, TRTCBeautyStyleNature = 1 }

    // The name of each value holds its width and height.
    public enum TRTCVideoResolution
    {
        TRTCVideoResolution_320_180,
        TRTCVideoResolution_480_270,
        TRTCVideoResolution_640_360,
        TRTCVideoResolution_960_540,
        TRTCVideoResolution_1280_720,
        TRTCVideoResolution_1920_1080
    }

    public enum TRTCVideoQosPreference { TRTCVideoQosPreferenceSmooth = 1, TRTCVideoQosPreferenceClear = 2 }

    public enum TRTCQosControlMode { TRTCQosControlModeClient = 0, TRTCQosControlModeServer = 1 }

    public enum TRTCDeviceType { TRTCDeviceTypeMic = 0, TRTCDeviceTypeSpeaker = 1, TRTCDeviceTypeCamera = 2 }

    public enum TRTCDeviceState { TRTCDeviceStateAdd = 0, TRTCDeviceStateRemove = 1 }

    public enum TRTCTranscodingConfigMode { TRTCTranscodingConfigMode_Manual = 1 }

    public enum TRTCScreenCaptureSourceType { TRTCScreenCaptureSourceTypeScreen = 1 }

    public enum TXLiteAVError
    {
        ERR_ROOM_ENTER_FAIL = -3301,
        ERR_CAMERA_START_FAIL = -1301,
        ERR_MIC_START_FAIL = -1302,
        ERR_SCREEN_SHARE_NOT_AUTHORIZED = -1309,
        ERR_SCREEN_SHRAE_OCCUPIED_BY_OTHER = -1308
    }

    /// <summary>
    /// The SDK defines its warning codes in this enum; here it is empty, so no warning code can be
    /// named.
    /// </summary>
    public enum TXLiteAVWarning { }

    public struct TRTCParams
    {
        public uint sdkAppId;
        public uint roomId;
        public string userId;
        public string userSig;
        public TRTCRoleType role;
        public string streamId;
        public string userDefineRecordId;
    }

    public struct TRTCVideoEncParam
    {
        public TRTCVideoResolution videoResolution;
        public uint videoFps;
        public uint videoBitrate;
    }

    public struct TRTCNetworkQosParam
    {
        public TRTCVideoQosPreference preference;
        public TRTCQosControlMode controlMode;
    }

    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public struct SIZE
    {
        public int cx;
        public int cy;
    }

    public class TRTCMixUser
    {
        public string userId;
        public string roomId;
        public RECT rect;
        public int zOrder;
        public TRTCVideoStreamType streamType;
        public bool pureAudio;
    }

    public class TRTCTranscodingConfig
    {
        public TRTCTranscodingConfigMode mode;
        public uint appId;
        public uint bizId;
        public uint videoWidth;
        public uint videoHeight;
        public uint videoBitrate;
        public uint videoFramerate;
        public uint videoGOP;
        public uint audioSampleRate;
        public uint audioBitrate;
        public uint audioChannels;
        public TRTCMixUser[] mixUsersArray;
        public uint mixUsersArraySize;
    }

    public struct TRTCLocalStatistics
    {
        public uint width;
        public uint height;
        public TRTCVideoStreamType streamType;
    }

    public struct TRTCStatistics
    {
        public TRTCLocalStatistics[] localStatisticsArray;
        public uint localStatisticsArraySize;
    }

    /// <summary>
    /// TRTCQualityInfo and TRTCVolumeInfo are empty here, so callbacks that receive them carry no
    /// data; in the SDK each holds a user id with that user's quality or volume.
    /// </summary>
    public struct TRTCQualityInfo { }

    public struct TRTCSpeedTestResult { }

    public struct TRTCVolumeInfo { }

    public struct TRTCScreenCaptureSourceInfo
    {
        public TRTCScreenCaptureSourceType type;
        public IntPtr sourceId;
        public string sourceName;
    }

    public interface ITRTCLogCallback
    {
        void onLog(string log, TRTCLogLevel level, string module);
    }

    public interface ITRTCCloudCallback
    {
        void onError(TXLiteAVError errCode, string errMsg, IntPtr arg);
        void onWarning(TXLiteAVWarning warningCode, string warningMsg, IntPtr arg);
        void onEnterRoom(int result);
        void onExitRoom(int reason);
        void onSwitchRole(TXLiteAVError errCode, string errMsg);
        void onConnectOtherRoom(string userId, TXLiteAVError errCode, string errMsg);
        void onDisconnectOtherRoom(TXLiteAVError errCode, string errMsg);
        void onRemoteUserEnterRoom(string userId);
        void onRemoteUserLeaveRoom(string userId, int reason);
        void onUserVideoAvailable(string userId, bool available);
        void onUserSubStreamAvailable(string userId, bool available);
        void onUserAudioAvailable(string userId, bool available);
        void onFirstVideoFrame(string userId, TRTCVideoStreamType streamType, int width, int height);
        void onFirstAudioFrame(string userId);
        void onSendFirstLocalVideoFrame(TRTCVideoStreamType streamType);
        void onSendFirstLocalAudioFrame();
        void onUserEnter(string userId);
        void onUserExit(string userId, int reason);
        void onNetworkQuality(TRTCQualityInfo localQuality, TRTCQualityInfo[] remoteQuality, uint remoteQualityCount);
        void onStatistics(TRTCStatistics statis);
        void onConnectionLost();
        void onTryToReconnect();
        void onConnectionRecovery();
        void onSpeedTest(TRTCSpeedTestResult currentResult, uint finishedCount, uint totalCount);
        void onCameraDidReady();
        void onMicDidReady();
        void onUserVoiceVolume(TRTCVolumeInfo[] userVolumes, uint userVolumesCount, uint totalVolume);
        void onDeviceChange(string deviceId, TRTCDeviceType type, TRTCDeviceState state);
        void onTestMicVolume(uint volume);
        void onTestSpeakerVolume(uint volume);
        void onRecvCustomCmdMsg(string userId, int cmdID, uint seq, byte[] msg, uint msgSize);
        void onMissCustomCmdMsg(string userId, int cmdId, int errCode, int missed);
        void onRecvSEIMsg(string userId, byte[] message, uint msgSize);
        void onStartPublishing(int errCode, string errMsg);
        void onStopPublishing(int errCode, string errMsg);
        void onStartPublishCDNStream(int errCode, string errMsg);
        void onStopPublishCDNStream(int errCode, string errMsg);
        void onSetMixTranscodingConfig(int errCode, string errMsg);
        void onAudioEffectFinished(int effectId, int code);
        void onScreenCaptureCovered();
        void onScreenCaptureStarted();
        void onScreenCapturePaused(int reason);
        void onScreenCaptureResumed(int reason);
        void onScreenCaptureStoped(int reason);
        void onPlayBGMBegin(TXLiteAVError errCode);
        void onPlayBGMProgress(uint progressMS, uint durationMS);
        void onPlayBGMComplete(TXLiteAVError errCode);
    }
}
