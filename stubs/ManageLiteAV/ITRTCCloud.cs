// Stand-in of the ManageLiteAV SDK's cloud object (the real SDK is Windows-only native code).
// It captures, sends and plays nothing. It keeps the callbacks it is given and raises them as the
// SDK would, keeps a list of devices of each kind with a current one, and records what it is told
// in public fields, where tests can read it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ManageLiteAV
{
    public class ITRTCCloud
    {
        private static ITRTCCloud mInstance;

        private readonly List<ITRTCCloudCallback> mCallbacks = new List<ITRTCCloudCallback>();
        private System.Threading.Timer mMicTestTimer;
        private System.Threading.Timer mSpeakerTestTimer;
        private readonly Random mRandom = new Random();

        // Devices of each kind by name (the name is also the PID), and the current one.
        public readonly Dictionary<TRTCDeviceType, List<string>> Devices = new Dictionary<TRTCDeviceType, List<string>>
        {
            { TRTCDeviceType.TRTCDeviceTypeCamera, new List<string> { "Camera 1", "Camera 2" } },
            { TRTCDeviceType.TRTCDeviceTypeMic, new List<string> { "Microphone 1", "Microphone 2" } },
            { TRTCDeviceType.TRTCDeviceTypeSpeaker, new List<string> { "Speaker 1", "Speaker 2" } },
        };
        public readonly Dictionary<TRTCDeviceType, string> CurrentDevices = new Dictionary<TRTCDeviceType, string>
        {
            { TRTCDeviceType.TRTCDeviceTypeCamera, "Camera 1" },
            { TRTCDeviceType.TRTCDeviceTypeMic, "Microphone 1" },
            { TRTCDeviceType.TRTCDeviceTypeSpeaker, "Speaker 1" },
        };

        // What the SDK was told.
        public ITRTCLogCallback LogCallback;
        public TRTCParams RoomParams;
        public bool InRoom;
        public TRTCTranscodingConfig MixConfig;
        public readonly List<KeyValuePair<uint, string>> SentMessages = new List<KeyValuePair<uint, string>>();
        public bool LocalAudioStarted;
        public bool LocalAudioMuted;
        public bool LocalVideoMuted;
        public IntPtr LocalView;
        public bool LocalPreviewStarted;
        public readonly Dictionary<string, IntPtr> RemoteViews = new Dictionary<string, IntPtr>();
        public readonly Dictionary<string, IntPtr> RemoteSubStreamViews = new Dictionary<string, IntPtr>();
        public TRTCVideoEncParam EncParam = new TRTCVideoEncParam { videoResolution = TRTCVideoResolution.TRTCVideoResolution_640_360, videoFps = 15, videoBitrate = 550 };
        public TRTCNetworkQosParam QosParam;
        public TRTCVideoFillMode LocalFillMode;
        public bool LocalMirror;
        public TRTCVideoRotation LocalRotation;
        public bool EncoderMirror;
        public TRTCBeautyStyle BeautyStyle;
        public uint Beauty, White, Ruddiness;
        public bool MicTesting;
        public bool SpeakerTesting;
        public TRTCScreenCaptureSourceInfo CaptureSource;
        public bool ScreenCapturing;
        public bool SystemAudioLoopback;

        public static ITRTCCloud getTRTCShareInstance()
        {
            if (mInstance == null)
            {
                mInstance = new ITRTCCloud();
            }
            return mInstance;
        }

        private void Raise(Action<ITRTCCloudCallback> call)
        {
            foreach (ITRTCCloudCallback callback in mCallbacks.ToArray())
            {
                call(callback);
            }
        }

        public void addCallback(ITRTCCloudCallback callback)
        {
            if (!mCallbacks.Contains(callback))
            {
                mCallbacks.Add(callback);
            }
        }

        public void removeCallback(ITRTCCloudCallback callback)
        {
            mCallbacks.Remove(callback);
        }

        public void setLogCallback(ITRTCLogCallback callback)
        {
            LogCallback = callback;
        }

        /// <summary>
        /// Does nothing in this stub. The SDK switches its log output to the console on or off.
        /// </summary>
        public void setConsoleEnabled(bool enabled) { }

        /// <summary>
        /// Ignored in this stub. The SDK uses the level to choose which entries it logs.
        /// </summary>
        public void setLogLevel(TRTCLogLevel level) { }

        /// <summary>
        /// This stub enters at once and raises onEnterRoom before returning, so the reported time
        /// is near zero. Success only means userId and userSig are both non-empty. The SDK checks
        /// the signature with its server and reports later.
        /// </summary>
        public void enterRoom(ref TRTCParams param, TRTCAppScene scene)
        {
            Stopwatch watch = Stopwatch.StartNew();
            RoomParams = param;
            InRoom = !string.IsNullOrEmpty(param.userId) && !string.IsNullOrEmpty(param.userSig);
            int result = InRoom ? (int)watch.ElapsedMilliseconds : (int)TXLiteAVError.ERR_ROOM_ENTER_FAIL;
            Raise(c => c.onEnterRoom(result));
        }

        public void exitRoom()
        {
            InRoom = false;
            Raise(c => c.onExitRoom(0));
        }

        public void setVideoEncoderParam(ref TRTCVideoEncParam param)
        {
            EncParam = param;
        }

        public void setNetworkQosParam(ref TRTCNetworkQosParam param)
        {
            QosParam = param;
        }

        public void setLocalViewFillMode(TRTCVideoFillMode mode)
        {
            LocalFillMode = mode;
        }

        public void setLocalViewMirror(bool mirror)
        {
            LocalMirror = mirror;
        }

        public void setLocalViewRotation(TRTCVideoRotation rotation)
        {
            LocalRotation = rotation;
        }

        public void setVideoEncoderMirror(bool mirror)
        {
            EncoderMirror = mirror;
        }

        public void setBeautyStyle(TRTCBeautyStyle style, uint beauty, uint white, uint ruddiness)
        {
            BeautyStyle = style;
            Beauty = beauty;
            White = white;
            Ruddiness = ruddiness;
        }

        // The first frame of the local camera comes at the encoder's size.
        public void startLocalPreview(IntPtr rendHwnd)
        {
            LocalView = rendHwnd;
            LocalPreviewStarted = true;
            string[] size = EncParam.videoResolution.ToString().Split('_');
            Raise(c => c.onFirstVideoFrame("", TRTCVideoStreamType.TRTCVideoStreamTypeBig, int.Parse(size[1]), int.Parse(size[2])));
        }

        public void stopLocalPreview()
        {
            LocalPreviewStarted = false;
        }

        public void startLocalAudio()
        {
            LocalAudioStarted = true;
        }

        public void stopLocalAudio()
        {
            LocalAudioStarted = false;
        }

        public void muteLocalAudio(bool mute)
        {
            LocalAudioMuted = mute;
        }

        public void muteLocalVideo(bool mute)
        {
            LocalVideoMuted = mute;
        }

        public void startRemoteView(string userId, IntPtr rendHwnd)
        {
            RemoteViews[userId] = rendHwnd;
        }

        public void stopRemoteView(string userId)
        {
            RemoteViews.Remove(userId);
        }

        public void stopAllRemoteView()
        {
            RemoteViews.Clear();
            RemoteSubStreamViews.Clear();
        }

        public void startRemoteSubStreamView(string userId, IntPtr rendHwnd)
        {
            RemoteSubStreamViews[userId] = rendHwnd;
        }

        public void stopRemoteSubStreamView(string userId)
        {
            RemoteSubStreamViews.Remove(userId);
        }

        /// <summary>
        /// Ignored in this stub, as is the next method. The SDK applies the fill mode to that
        /// user's view.
        /// </summary>
        public void setRemoteViewFillMode(string userId, TRTCVideoFillMode mode) { }

        public void setRemoteSubStreamViewFillMode(string userId, TRTCVideoFillMode mode) { }

        public void setMixTranscodingConfig(TRTCTranscodingConfig config)
        {
            MixConfig = config;
        }

        /// <summary>
        /// This stub sends nothing and ignores reliable and ordered. It records the text and
        /// returns whether the room was entered, while the SDK delivers the message to the room's
        /// other users.
        /// </summary>
        public bool sendCustomCmdMsg(uint cmdId, byte[] data, uint dataSize, bool reliable, bool ordered)
        {
            SentMessages.Add(new KeyValuePair<uint, string>(cmdId, Encoding.Default.GetString(data, 0, (int)dataSize)));
            return InRoom;
        }

        public ITRTCDeviceCollection getCameraDevicesList()
        {
            return new ITRTCDeviceCollection(Devices[TRTCDeviceType.TRTCDeviceTypeCamera]);
        }

        public ITRTCDeviceCollection getMicDevicesList()
        {
            return new ITRTCDeviceCollection(Devices[TRTCDeviceType.TRTCDeviceTypeMic]);
        }

        public ITRTCDeviceCollection getSpeakerDevicesList()
        {
            return new ITRTCDeviceCollection(Devices[TRTCDeviceType.TRTCDeviceTypeSpeaker]);
        }

        public ITRTCDeviceInfo getCurrentCameraDevice()
        {
            return new ITRTCDeviceInfo(CurrentDevices[TRTCDeviceType.TRTCDeviceTypeCamera]);
        }

        public ITRTCDeviceInfo getCurrentMicDevice()
        {
            return new ITRTCDeviceInfo(CurrentDevices[TRTCDeviceType.TRTCDeviceTypeMic]);
        }

        public ITRTCDeviceInfo getCurrentSpeakerDevice()
        {
            return new ITRTCDeviceInfo(CurrentDevices[TRTCDeviceType.TRTCDeviceTypeSpeaker]);
        }

        private void SetCurrentDevice(TRTCDeviceType type, string deviceId)
        {
            if (Devices[type].Contains(deviceId))
            {
                CurrentDevices[type] = deviceId;
            }
        }

        public void setCurrentCameraDevice(string deviceId)
        {
            SetCurrentDevice(TRTCDeviceType.TRTCDeviceTypeCamera, deviceId);
        }

        public void setCurrentMicDevice(string micId)
        {
            SetCurrentDevice(TRTCDeviceType.TRTCDeviceTypeMic, micId);
        }

        public void setCurrentSpeakerDevice(string speakerId)
        {
            SetCurrentDevice(TRTCDeviceType.TRTCDeviceTypeSpeaker, speakerId);
        }

        // There is no microphone here: the level reported while the test runs is random.
        public void startMicDeviceTest(uint interval)
        {
            stopMicDeviceTest();
            MicTesting = true;
            mMicTestTimer = new System.Threading.Timer(state => Raise(c => c.onTestMicVolume((uint)mRandom.Next(101))), null, 0, interval);
        }

        public void stopMicDeviceTest()
        {
            MicTesting = false;
            mMicTestTimer?.Dispose();
            mMicTestTimer = null;
        }

        // The level reported every 200 ms is the peak of the next 200 ms of the file's 16-bit PCM
        // samples, played in a loop; nothing is heard.
        public void startSpeakerDeviceTest(string testAudioFilePath)
        {
            stopSpeakerDeviceTest();
            byte[] wav = File.ReadAllBytes(testAudioFilePath);
            int sampleRate = BitConverter.ToInt32(wav, 24);
            int channels = BitConverter.ToInt16(wav, 22);
            int chunk = sampleRate * channels / 5 * 2;
            int position = 44;
            SpeakerTesting = true;
            mSpeakerTestTimer = new System.Threading.Timer(state =>
            {
                int peak = 0;
                for (int i = position; i + 1 < Math.Min(position + chunk, wav.Length); i += 2)
                {
                    peak = Math.Max(peak, Math.Abs((int)BitConverter.ToInt16(wav, i)));
                }
                position = position + chunk < wav.Length ? position + chunk : 44;
                Raise(c => c.onTestSpeakerVolume((uint)(peak * 100 / 32768)));
            }, null, 0, 200);
        }

        public void stopSpeakerDeviceTest()
        {
            SpeakerTesting = false;
            mSpeakerTestTimer?.Dispose();
            mSpeakerTestTimer = null;
        }

        // The screens of this machine, by index.
        public ITRTCScreenCaptureSourceList getScreenCaptureSources(ref SIZE thumbSize, ref SIZE iconSize)
        {
            // Lists screens only, with no thumbnails or icons, and ignores both sizes. The SDK
            // also lists windows.
            return new ITRTCScreenCaptureSourceList(Screen.AllScreens.Select((screen, i) => new TRTCScreenCaptureSourceInfo
            {
                type = TRTCScreenCaptureSourceType.TRTCScreenCaptureSourceTypeScreen,
                sourceId = (IntPtr)i,
                sourceName = screen.DeviceName + " (" + screen.Bounds.Width + "x" + screen.Bounds.Height + ")"
            }).ToList());
        }

        /// <summary>
        /// Keeps only the source. The SDK also uses the capture rectangle and the mouse and
        /// highlight flags.
        /// </summary>
        public void selectScreenCaptureTarget(ref TRTCScreenCaptureSourceInfo source, ref RECT captureRect, bool captureMouse, bool highlightWindow)
        {
            CaptureSource = source;
        }

        // Starting raises onScreenCaptureStarted, then the statistics of the local sub stream at
        // the size of the screen chosen.
        public void startScreenCapture(IntPtr rendHwnd)
        {
            ScreenCapturing = true;
            Raise(c => c.onScreenCaptureStarted());
            System.Drawing.Rectangle bounds = Screen.AllScreens[(int)CaptureSource.sourceId].Bounds;
            TRTCStatistics statistics = new TRTCStatistics
            {
                localStatisticsArray = new[] { new TRTCLocalStatistics { width = (uint)bounds.Width, height = (uint)bounds.Height, streamType = TRTCVideoStreamType.TRTCVideoStreamTypeSub } },
                localStatisticsArraySize = 1
            };
            Raise(c => c.onStatistics(statistics));
        }

        public void stopScreenCapture()
        {
            if (ScreenCapturing)
            {
                ScreenCapturing = false;
                Raise(c => c.onScreenCaptureStoped(0));
            }
        }

        /// <summary>
        /// The path is ignored and nothing is captured. The SDK captures the system's sound and
        /// sends it with the local audio.
        /// </summary>
        public void startSystemAudioLoopback(string path)
        {
            SystemAudioLoopback = true;
        }

        public void stopSystemAudioLoopback()
        {
            SystemAudioLoopback = false;
        }
    }

    public class ITRTCDeviceInfo
    {
        private readonly string mName;

        public ITRTCDeviceInfo(string name)
        {
            mName = name ?? "";
        }

        public string getDeviceName()
        {
            return mName;
        }
    }

    public class ITRTCDeviceCollection
    {
        private readonly List<string> mNames;

        public ITRTCDeviceCollection(List<string> names)
        {
            mNames = new List<string>(names);
        }

        public uint getCount()
        {
            return (uint)mNames.Count;
        }

        public string getDevicePID(uint index)
        {
            return mNames[(int)index];
        }

        public string getDeviceName(uint index)
        {
            return mNames[(int)index];
        }

        /// <summary>
        /// Empty in this stub. The SDK frees the list here.
        /// </summary>
        public void release() { }
    }

    public class ITRTCScreenCaptureSourceList
    {
        private readonly List<TRTCScreenCaptureSourceInfo> mSources;

        public ITRTCScreenCaptureSourceList(List<TRTCScreenCaptureSourceInfo> sources)
        {
            mSources = sources;
        }

        public uint getCount()
        {
            return (uint)mSources.Count;
        }

        public TRTCScreenCaptureSourceInfo getSourceInfo(uint index)
        {
            return mSources[(int)index];
        }

        /// <summary>
        /// Empty in this stub. The SDK frees the list here.
        /// </summary>
        public void release() { }
    }
}
