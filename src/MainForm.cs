/*
 * Runs the live-room window for the local user. It joins an SDK room, shows the local preview and
 * one tile per remote user, and, when the local role is "主持人", builds the cloud mix-transcoding
 * layout. SDK callbacks are moved onto the UI thread with Invoke or BeginInvoke, and they update
 * two shared lists: mMembers holds who is in the room and whether they are in the mix, and
 * mMixStreamVideoMeta holds one entry per rendered stream with its own mix flag. Custom command
 * messages 1 to 5 carry a user id as text and drive invitations, acceptance, leaving the stage and
 * muting. After changing mix flags, the code calls UpdateMixTranCodeInfo and
 * mMembersForm.UpdateInfo. The constructor registers callbacks, OnFormLoad builds the local member
 * and enters the room, and OnFormClosed tears everything down and shows the events form again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SelveDex.Common;
using Newtonsoft.Json;
using SelveDex.Domain;
using Newtonsoft.Json.Linq;
using ManageLiteAV;

namespace SelveDex
{
    public partial class MainForm : Form, ITRTCCloudCallback, ITRTCLogCallback
    {
        /// <summary>
        /// Shared SDK instance taken from DataManager. OnDisposed sets it to null after removing
        /// this form's callbacks, which is why onCameraDidReady and onMicDidReady check it for null
        /// before use.
        /// </summary>
        private ITRTCCloud mTRTCCloud;
        /// <summary>
        /// Native handle of the local tile's video panel, captured once in the constructor. Every
        /// startLocalPreview call renders into it, including the device-switch path in
        /// RefreshCameraDevice.
        /// </summary>
        private IntPtr mCameraVideoHandle;
        /// <summary>
        /// Local user id from DataManager. It is the payload of outgoing commands 2 and 3, and
        /// incoming payloads are compared against it to decide whether a command targets this
        /// client.
        /// </summary>
        private string mUserId;
        private uint mRoomId;

        /// <summary>
        /// Becomes true only when onEnterRoom reports a non-negative result, and is cleared by
        /// onExitRoom. It gates the screen-share and members buttons. It also decides whether
        /// OnFormClosed calls exitRoom or calls onExitRoom(0) directly.
        /// </summary>
        private bool mIsEnterSuccess;
        //成员信息
        private List<MemberInfo> mMembers;
        /// <summary>
        /// Holds one entry per (userId, streamType) pair first seen in onFirstVideoFrame.
        /// UpdateMixTranCodeInfo uses the mix flag to choose entries, but it includes the local
        /// user's entries whatever their flag.
        /// </summary>
        private List<UserVideoMeta> mMixStreamVideoMeta;
        /// <summary>
        /// Built in OnFormLoad from DataManager.liveGuest. Role checks throughout this class read
        /// its userRole, so it has to exist before EnterRoom and before any callback that tests the
        /// role.
        /// </summary>
        private MemberInfo mLocalUser;

        /// <summary>
        /// UI state of the microphone. The mic button toggles it, and commands 4 and 5 force it off
        /// or on. It does not change when RefreshMicDevice unmutes audio through the SDK.
        /// </summary>
        private bool IsMicOn { get; set; } = true;
        /// <summary>
        /// UI state of the camera, toggled only by the camera button. It decides whether that
        /// button starts or stops the local preview.
        /// </summary>
        private bool IsCamOn { get; set; } = true;
        /// <summary>
        /// Name of the current camera, with an empty string meaning no camera. RefreshCameraDevice
        /// compares it with the deviceId of change notifications, and InitLocalDevice,
        /// onCameraDidReady and OnCameraDeviceChange overwrite it.
        /// </summary>
        private string mCurCameraDevice;
        private string mCurMicDevice;
        private string mCurSpeakerDevice;

        /// <summary>
        /// Form that opened this one. OnFormClosed shows it again after the room teardown.
        /// </summary>
        private EventsForm mEventsForm;
        /// <summary>
        /// Created on first click and then reused, because a form closed from ShowDialog is hidden
        /// rather than disposed. It also receives device-change and test-volume forwards, but only
        /// once it exists.
        /// </summary>
        private AudioSettingForm mAudioSettingForm;
        /// <summary>
        /// Created lazily on the first video settings click and reused afterwards. OnFormClosed
        /// closes it when it exists.
        /// </summary>
        private VideoSettingForm mVideoSettingForm;
        /// <summary>
        /// Created in the constructor, so any callback can call UpdateInfo on it without a null
        /// check. It is refreshed after every membership or mix-flag change.
        /// </summary>
        private MembersForm mMembersForm;
        /// <summary>
        /// Created lazily on the first beauty click and reused afterwards. OnFormClosed closes it
        /// when it exists.
        /// </summary>
        private BeautySettingForm mBeautySettingForm;
        /// <summary>
        /// Whether the control button has started live mode. It is only flipped after the user
        /// confirms the OK/Cancel prompt in OnControlButtonClick.
        /// </summary>
        private bool IsLiving { get; set; } = false;
        /// <summary>
        /// Created lazily on the first setting click and reused afterwards. OnFormClosed closes it
        /// when it exists.
        /// </summary>
        private SettingForm mSettingForm;
        /// <summary>
        /// Toast shown while screen capture runs. It is created on the first
        /// onScreenCaptureStarted, hidden in onScreenCaptureStoped and closed in Uninit.
        /// </summary>
        private ToastForm mToastForm;
        /// <summary>
        /// A single dialog shared by the three connection callbacks. Each callback rewrites its
        /// text, and it is shown modally only when not already visible.
        /// </summary>
        private MessageForm mMessageForm;
        /// <summary>
        /// Original parent of the video panel currently hosted in mainVideoPanel, or null before
        /// the first swap. ExchangeVideoView moves the hosted panel back to this parent.
        /// </summary>
        private Control mCurMaxVideoPanel;
        /// <summary>
        /// Thread-pool registration waiting on Program.ProgramStarted. It is unregistered in
        /// OnDisposed so the callback stops after the form is gone.
        /// </summary>
        private RegisteredWaitHandle mProgramStartedWait;

        //当前位置
        private Point mFormLocation;
        //当前窗体是否处于运动状态
        private bool mIsMouseDown = false;
        //鼠标的偏移量
        private Point mMouseOffset;

        /// <summary>
        /// Order matters here. InitializeComponent must run first because the tooltips and
        /// localUserInfoControl used next are designer fields. Reading videoPanel.Handle creates
        /// the native window early so the preview has a target. The SDK callbacks and verbose
        /// console logging are registered before any room action. The wait uses timeout -1, which
        /// never expires, and executeOnlyOnce false, so OnProgramStarted runs every time the handle
        /// is signalled. The user and room ids come from DataManager, and mMembersForm is created
        /// once for the form's lifetime.
        /// </summary>
        public MainForm(EventsForm eventsForm)
        {
            InitializeComponent();
            minimizeToolTip.SetToolTip(minimizeButton, "最小化");
            MaximizeToolTip.SetToolTip(maximizeButton, "最大化");
            closeToolTip.SetToolTip(closeButton, "关闭");
            this.Disposed += OnDisposed;

            mCameraVideoHandle = localUserInfoControl.videoPanel.Handle;

            mTRTCCloud = DataManager.GetInstance().trtcCloud;
            mEventsForm = eventsForm;
            mMembers = new List<MemberInfo>();
            mMixStreamVideoMeta = new List<UserVideoMeta>();
            mTRTCCloud.addCallback(this);
            mTRTCCloud.setLogCallback(this);
            mTRTCCloud.setConsoleEnabled(true);//默认开启Log
            mTRTCCloud.setLogLevel(TRTCLogLevel.TRTCLogLevelVerbose);//默认全部输出
            // Each signal of Program.ProgramStarted brings this window to the front through
            // OnProgramStarted. The registration stays active until OnDisposed unregisters it.
            mProgramStartedWait = ThreadPool.RegisterWaitForSingleObject(Program.ProgramStarted, OnProgramStarted, null, -1, false);

            mUserId = DataManager.GetInstance().userId;
            mRoomId = DataManager.GetInstance().roomId;
            mMembersForm = new MembersForm(this);
        }

        /// <summary>
        /// Wired to both the title bar panel and the title label. It records the form position and
        /// the screen mouse position at the moment of a left press, and OnFormMouseMove measures
        /// every later move from these two points.
        /// </summary>
        private void OnFormMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mIsMouseDown = true;
                mFormLocation = this.Location;
                mMouseOffset = Control.MousePosition;
            }
        }

        /// <summary>
        /// Ends the drag whichever mouse button is released.
        /// </summary>
        private void OnFormMouseUp(object sender, MouseEventArgs e)
        {
            mIsMouseDown = false;
        }

        /// <summary>
        /// Moves the form by the mouse's screen delta since the press. For example, with the form
        /// at (100,50) and the press at (500,300), moving the mouse to (530,310) gives left=-30 and
        /// top=-10, so the form goes to (130,60). Using screen coordinates rather than e.Location
        /// keeps the math stable while the form itself moves under the cursor.
        /// </summary>
        private void OnFormMouseMove(object sender, MouseEventArgs e)
        {
            if (mIsMouseDown)
            {
                Point currentMousePosition = Control.MousePosition;
                int left = mMouseOffset.X - currentMousePosition.X;
                int top = mMouseOffset.Y - currentMousePosition.Y;
                this.Location = new Point(mFormLocation.X - left, mFormLocation.Y - top);
            }
        }

        private void OnMinimizeButtonClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles between normal and maximized, and switches the tooltip between "最大化" and "还原".
        /// Before maximizing, MaximumSize is capped to the primary screen's working area, so the
        /// borderless window is limited to that area rather than the full screen bounds.
        /// </summary>
        private void OnMaximizeButtonClick(object sender, EventArgs e)            
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                MaximizeToolTip.SetToolTip(maximizeButton, "最大化");
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                WindowState = FormWindowState.Maximized;
                MaximizeToolTip.SetToolTip(maximizeButton, "还原");
            }
        }

        /// <summary>
        /// Asks for confirmation first. For the "主持人" role it then ends the live session for
        /// everyone before closing: each listed member is sent command 3, its isMix is cleared and
        /// reported to NorbevoServices, every stream's mix flag is cleared, and EndLive is called.
        /// Close then triggers OnFormClosed for the room teardown.
        /// </summary>
        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("退出直播间后，直播将自动结束，是否退出？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                if (mLocalUser.userRole.Equals("主持人"))
                {
                    // mMembers includes the host's own entry, added in OnFormLoad, so command 3
                    // and the UpdateLiveGuest(false) call also go out for the host's own id.
                    foreach (MemberInfo info in mMembers)
                    {
                        SendOverLiveInfo(info.userId);
                        info.isMix = false;
                        NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, info.userId, false);
                    }
                    foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                    {
                        meta.mix = false;
                    }
                    NorbevoServices.GetInstance().EndLive(mRoomId);

                    // With every mix flag cleared, UpdateMixTranCodeInfo keeps only the local
                    // user's entries, because the local id is always included. The mix therefore
                    // reduces to the host's own streams before the window closes.
                    UpdateMixTranCodeInfo();
                    mMembersForm.UpdateInfo();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Unregisters the ProgramStarted wait so it no longer calls into this form, then detaches
        /// the SDK and log callbacks before setting the field to null. Setting it to null is what
        /// the null checks in onCameraDidReady and onMicDidReady rely on.
        /// </summary>
        private void OnDisposed(object sender, EventArgs e)
        {
            mProgramStartedWait.Unregister(null);
            if (this.mTRTCCloud != null)
            {
                this.mTRTCCloud.removeCallback(this);
                this.mTRTCCloud.setLogCallback(null);
                mTRTCCloud = null;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the UI work is posted with BeginInvoke. IsHandleCreated
        /// is checked both before posting and again inside the delegate, because the handle can be
        /// destroyed between the two moments. The window is shown, restored from minimized and
        /// activated.
        /// </summary>
        private void OnProgramStarted(object state, bool timeout)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (this.IsHandleCreated)
                    {
                        this.Show();
                        this.WindowState = FormWindowState.Normal;
                        this.Activate();
                    }
                }));
            }
        }

        /// <summary>
        /// The flow panel settings are applied in a fixed order: AutoScroll off, top-down flow, no
        /// wrapping, horizontal maximum 0, then AutoScroll on, which leaves only vertical scrolling
        /// for the member tiles. mLocalUser is then built from DataManager.liveGuest, and button
        /// visibility is set by role. EnterRoom runs only after that because it reads the role, and
        /// its result arrives later in onEnterRoom. Encoder, network, view and beauty settings are
        /// applied before the local preview and audio start, and the current device names are read
        /// last.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            roomNameLabel.Text = DataManager.GetInstance().roomName;
            membersFlowLayoutPanel.AutoScroll = false;      //关键语句一，必须有
            membersFlowLayoutPanel.FlowDirection = FlowDirection.TopDown;   //关键语句二，按自己的需求设定吧，反正这两行必须的
            membersFlowLayoutPanel.WrapContents = false;    //关键语句三，不换行
            membersFlowLayoutPanel.HorizontalScroll.Maximum = 0;    //关键语句四，不换行时把水平滚动条给禁了
            membersFlowLayoutPanel.AutoScroll = true;   //关键语句五，在禁了水平滚动条后把自动滚动条打开

            LiveGuest info = DataManager.GetInstance().liveGuest;
            mLocalUser = new MemberInfo
            {
                userId = mUserId,
                userName = info.Name,
                userRole = info.Type,
                telephone = info.Telephone,
                isMix = true
            };
            // The "主持人" and "主持人助手" roles put themselves into mMembers with isMix false. Any other
            // role, such as "嘉宾", is not listed locally, so GetMemberStatus returns false for that
            // user's own id.
            if (mLocalUser.userRole.Equals("主持人"))
            {
                mLocalUser.isMix = false;
                mMembers.Add(mLocalUser);
            }

            if (mLocalUser.userRole.Equals("主持人助手"))
            {
                mLocalUser.isMix = false;
                mMembers.Add(mLocalUser);
            }

            // The local tile gets the guest name, and clicking its video panel swaps it into the
            // main video area through OnVideoViewClick.
            localUserInfoControl.usernameLabel.Text = info.Name;
            localUserInfoControl.videoPanel.Click += OnVideoViewClick;

            // "主持人助手" can open the members list but cannot start live mode. "嘉宾" gets neither
            // button. "主持人" keeps both buttons at their designer default.
            if (mLocalUser.userRole.Equals("主持人助手"))
            {
                membersButton.Visible = true;
                controlButton.Visible = false;
            }
            if (mLocalUser.userRole.Equals("嘉宾"))
            {
                membersButton.Visible = false;
                controlButton.Visible = false;
            }

            EnterRoom();
            // The embedded chat page is addressed with the room id and user id as query
            // parameters, so it is tied to this room and this user.
            webBrowser.Url = new Uri("https://live.example/live/chat?eventId=" + mRoomId + "&userId=" + mUserId);

            //用户配置
            TRTCVideoEncParam encParam = DataManager.GetInstance().videoEncParams;
            // The encoder and QoS structures come from DataManager and are passed by ref as the
            // SDK signatures require. The fill mode, mirror and rotation values come from the same
            // store.
            TRTCNetworkQosParam qosParam = DataManager.GetInstance().qosParams;
            mTRTCCloud.setVideoEncoderParam(ref encParam);
            mTRTCCloud.setNetworkQosParam(ref qosParam);
            mTRTCCloud.setLocalViewFillMode(DataManager.GetInstance().videoFillMode);
            mTRTCCloud.setLocalViewMirror(DataManager.GetInstance().isLocalVideoMirror);
            mTRTCCloud.setLocalViewRotation(DataManager.GetInstance().videoRotation);
            mTRTCCloud.setVideoEncoderMirror(DataManager.GetInstance().isRemoteVideoMirror);
            // Beauty is applied here only when enabled, and InitLocalConfig applies the same
            // settings again at the end of load.
            if(DataManager.GetInstance().isOpenBeauty)
                mTRTCCloud.setBeautyStyle(DataManager.GetInstance().beautyStyle, DataManager.GetInstance().beauty, DataManager.GetInstance().white, DataManager.GetInstance().ruddiness);

            // The preview and local audio start without waiting for the room entry result, so the
            // local tile shows the camera even if entering fails.
            mTRTCCloud.startLocalPreview(mCameraVideoHandle);
            mTRTCCloud.startLocalAudio();

            InitLocalDevice();

            InitLocalConfig();
        }

        /// <summary>
        /// Closes any child settings forms that exist, then runs Uninit to stop media and clear the
        /// mix config. If the room was entered, it calls exitRoom; otherwise it calls onExitRoom(0)
        /// directly, so mIsEnterSuccess ends false on both paths. It then reports the local user as
        /// not live to NorbevoServices and shows the events form again.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            if (mAudioSettingForm != null)
            {
                mAudioSettingForm.Close();
            }

            if (mVideoSettingForm != null)
            {
                mVideoSettingForm.Close();
            }
            if(mBeautySettingForm != null)
            {
                mBeautySettingForm.Close();
            }
            if(mSettingForm != null)
            {
                mSettingForm.Close();
            }

            Uninit();
            if (mIsEnterSuccess)
            {
                mTRTCCloud.exitRoom();
            }
            else
            {
                onExitRoom(0);
            }
            NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, mUserId, false);
            mEventsForm.Show();
        }

        /// <summary>
        /// Enters as an anchor in the live scene, using a signature produced for mUserId. Only the
        /// "主持人" role also sets a stream id and a record id derived from the room id. For example,
        /// room 1234 gives streamId "1234_main" and userDefineRecordId "1234".
        /// </summary>
        public void EnterRoom()
        {
            TRTCParams trtcParams = new TRTCParams();
            trtcParams.sdkAppId = GenerateTestUserSig.SDKAPPID;
            trtcParams.roomId = mRoomId;
            trtcParams.userId = mUserId;
            trtcParams.userSig = GenerateTestUserSig.GetInstance().GenTestUserSig(mUserId);
            trtcParams.role = TRTCRoleType.TRTCRoleAnchor;
            if (mLocalUser.userRole.Equals("主持人"))
            {
                trtcParams.streamId = DataManager.GetInstance().roomId+"_main";
                trtcParams.userDefineRecordId = DataManager.GetInstance().roomId + "";
            }
            mTRTCCloud.enterRoom(ref trtcParams, TRTCAppScene.TRTCAppSceneLIVE);
        }

        /// <summary>
        /// Only closes the form; the actual teardown and room exit happen in OnFormClosed.
        /// </summary>
        public void ExitRoom()
        {
            Close();
        }

        /// <summary>
        /// Moves the clicked video panel into mainVideoPanel and remembers its original tile. For
        /// example, clicking A (in tileA) hosts A and stores tileA. Clicking B then returns A to
        /// tileA, stores tileB and hosts B. Clicking the hosted panel C again moves it back to
        /// tileC, stores tileC and hosts it again, so nothing changes. This relies on the hosted
        /// panel being at mainVideoPanel.Controls[0].
        /// </summary>
        private void ExchangeVideoView(Control control)
        {
            if (mCurMaxVideoPanel == null)
            {
                mCurMaxVideoPanel = control.Parent;
                control.Parent = mainVideoPanel;
            }
            else
            {
                mainVideoPanel.Controls[0].Parent = mCurMaxVideoPanel;
                mCurMaxVideoPanel = control.Parent;
                control.Parent = mainVideoPanel;
            }
        }

        /// <summary>
        /// Restarts the preview into the stored local panel handle.
        /// </summary>
        private void StartLocalVideo()
        {
            mTRTCCloud.startLocalPreview(mCameraVideoHandle);
        }

        private void StopLocalVideo()
        {
            mTRTCCloud.stopLocalPreview();
        }

        /// <summary>
        /// For camera, microphone and speaker in turn, it records the current device name, or an
        /// empty string when the SDK lists none. The empty string is the "no device" marker that
        /// the Refresh methods test. Each collection is released right after it is read.
        /// </summary>
        private void InitLocalDevice()
        {
            //初始化摄像头列表
            ITRTCDeviceCollection cameraDeviceCollection = mTRTCCloud.getCameraDevicesList();
            mCurCameraDevice = "";
            if (cameraDeviceCollection.getCount() != 0)
            {
                ITRTCDeviceInfo deviceInfo = mTRTCCloud.getCurrentCameraDevice();
                mCurCameraDevice = deviceInfo.getDeviceName();
            }
            cameraDeviceCollection.release();

            //初始化麦克风列表
            ITRTCDeviceCollection micDeviceCollection = mTRTCCloud.getMicDevicesList();
            mCurMicDevice = "";
            if (micDeviceCollection.getCount() != 0)
            {
                ITRTCDeviceInfo deviceInfo = mTRTCCloud.getCurrentMicDevice();
                mCurMicDevice = deviceInfo.getDeviceName();
            }
            micDeviceCollection.release();

            //初始化扬声器列表
            ITRTCDeviceCollection speakerDeviceCollection = mTRTCCloud.getSpeakerDevicesList();
            mCurSpeakerDevice = "";
            if (speakerDeviceCollection.getCount() != 0)
            {
                ITRTCDeviceInfo deviceInfo = mTRTCCloud.getCurrentSpeakerDevice();
                mCurSpeakerDevice = deviceInfo.getDeviceName();
            }
            speakerDeviceCollection.release();
        }

        /// <summary>
        /// Re-applies the beauty style and levels from DataManager when beauty is enabled, after
        /// the preview and devices are set up.
        /// </summary>
        private void InitLocalConfig()
        {
            if (DataManager.GetInstance().isOpenBeauty)
                mTRTCCloud.setBeautyStyle(DataManager.GetInstance().beautyStyle, DataManager.GetInstance().beauty, DataManager.GetInstance().white, DataManager.GetInstance().ruddiness);
        }

        /// <summary>
        /// Looks the tile up by control Name among the direct children only, since
        /// searchAllChildren is false, and takes the first match. Find returns an empty array when
        /// nothing matches, so indexing [0] then throws. The bool parameter is not read.
        /// </summary>
        private IntPtr GetVideoPanelHandle(string userId, bool isOpenSubStream)
        {
            UserInfoControl control = (UserInfoControl)membersFlowLayoutPanel.Controls.Find(userId, false)[0];
            return control.videoPanel.Handle;
        }

        /// <summary>
        /// Decides whether to switch to the first listed camera. On removal, it switches when the
        /// removed id equals the current name. If a camera was current and none remain, it clears
        /// the name and returns early. On addition, it switches only when no camera was current.
        /// For example, if current "CamA" is removed while "CamB" remains, it selects CamB,
        /// restarts the preview and stores "CamB". The list is released on every path, including
        /// the early return.
        /// </summary>
        private void RefreshCameraDevice(String deviceId, TRTCDeviceState state)
        {
            bool switchDevice = false;

            //获取摄像头列表
            ITRTCDeviceCollection cameraDevicesList = mTRTCCloud.getCameraDevicesList();

            //移除摄像头设备
            if (state == TRTCDeviceState.TRTCDeviceStateRemove)
            {
                //当前设备为移除的设备
                if (mCurCameraDevice.Equals(deviceId))
                {
                    switchDevice = true;
                }

                //移除后已没有摄像头
                if (!String.IsNullOrEmpty(mCurCameraDevice) && cameraDevicesList.getCount() == 0)
                {
                    mCurCameraDevice = "";
                    cameraDevicesList.release();
                    return;
                }
            }
            //插入摄像头设备
            else if (state == TRTCDeviceState.TRTCDeviceStateAdd)
            {
                //原本没有摄像头，插入后，自动切换到摄像头
                if (String.IsNullOrEmpty(mCurCameraDevice))
                {
                    switchDevice = true;
                }
            }

            //自动切换到设备列表的第一个设备
            if (switchDevice)
            {
                if (cameraDevicesList.getCount() != 0)
                {
                    mTRTCCloud.setCurrentCameraDevice(cameraDevicesList.getDevicePID(0));
                    mTRTCCloud.startLocalPreview(mCameraVideoHandle);
                    mCurCameraDevice = cameraDevicesList.getDeviceName(0);
                }
            }
            cameraDevicesList.release();
        }

        /// <summary>
        /// Follows the same switching rules as RefreshCameraDevice, applied to the microphone list.
        /// A switch also restarts local audio and calls muteLocalAudio(false) without changing
        /// IsMicOn or the mic button image.
        /// </summary>
        private void RefreshMicDevice(String deviceId, TRTCDeviceState state)
        {
            bool switchDevice = false;

            //获取麦克风列表
            ITRTCDeviceCollection micDevicesList = mTRTCCloud.getMicDevicesList();

            //移除麦克风设备
            if (state == TRTCDeviceState.TRTCDeviceStateRemove)
            {
                //当前设备为移除的设备
                if (mCurMicDevice.Equals(deviceId))
                {
                    switchDevice = true;
                }

                //移除后已没有麦克风
                if (!String.IsNullOrEmpty(mCurMicDevice) && micDevicesList.getCount() == 0)
                {
                    mCurMicDevice = "";
                    micDevicesList.release();
                    return;
                }
            }
            //插入麦克风设备
            else if (state == TRTCDeviceState.TRTCDeviceStateAdd)
            {
                //原本没有麦克风，插入后，自动切换到麦克风
                if (String.IsNullOrEmpty(mCurMicDevice))
                {
                    switchDevice = true;
                }
            }

            //自动切换到设备列表的第一个设备
            if (switchDevice)
            {
                if (micDevicesList.getCount() != 0)
                {
                    mTRTCCloud.setCurrentMicDevice(micDevicesList.getDevicePID(0));
                    mTRTCCloud.startLocalAudio();
                    mTRTCCloud.muteLocalAudio(false);
                    mCurMicDevice = micDevicesList.getDeviceName(0);
                }
            }
            micDevicesList.release();
        }

        /// <summary>
        /// Follows the same removal and addition rules for speakers. A switch only selects the
        /// first listed speaker and records its name, with no restart call.
        /// </summary>
        private void RefreshSpeakerDevice(String deviceId, TRTCDeviceState state)
        {
            bool switchDevice = false;

            ITRTCDeviceCollection speakerDeviceCollection = mTRTCCloud.getSpeakerDevicesList();
            //移除扬声器设备
            if (state == TRTCDeviceState.TRTCDeviceStateRemove)
            {
                //当前设备为移除的设备
                if (mCurSpeakerDevice.Equals(deviceId))
                {
                    switchDevice = true;
                }

                //移除后已没有扬声器
                if (!String.IsNullOrEmpty(mCurSpeakerDevice) && speakerDeviceCollection.getCount() == 0)
                {
                    mCurSpeakerDevice = "";
                    speakerDeviceCollection.release();
                    return;
                }
            }
            //插入扬声器设备
            else if (state == TRTCDeviceState.TRTCDeviceStateAdd)
            {
                //原本没有扬声器，插入后，自动切换到扬声器
                if (String.IsNullOrEmpty(mCurSpeakerDevice))
                {
                    switchDevice = true;
                }
            }

            //自动切换到设备列表的第一个设备
            if (switchDevice)
            {
                if (speakerDeviceCollection.getCount() != 0)
                {
                    mTRTCCloud.setCurrentSpeakerDevice(speakerDeviceCollection.getDevicePID(0));
                    mCurSpeakerDevice = speakerDeviceCollection.getDeviceName(0);
                }
            }
            speakerDeviceCollection.release();
        }

        /// <summary>
        /// Removes only the first entry matching both user and stream type. Breaking right after
        /// Remove is what keeps the foreach from continuing over a modified list, which would throw
        /// InvalidOperationException.
        /// </summary>
        private void RemoveVideoMeta(string userId, TRTCVideoStreamType streamType)
        {
            foreach (UserVideoMeta meta in mMixStreamVideoMeta)
            {
                if (meta.userId == userId && meta.streamType == streamType)
                {
                    mMixStreamVideoMeta.Remove(meta);
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the cloud mix from mMixStreamVideoMeta. It keeps entries that are mixed or
        /// belong to the local user, and clears the mix with null when none remain. Otherwise it
        /// fills a manual 1280x720 config and picks one of three layouts: screen share present,
        /// local user mixed (a grid sized by count), or local user not mixed (local audio-only at
        /// index 0 and a grid of others from index 1). The array is then attached and sent to the
        /// SDK.
        /// </summary>
        private void UpdateMixTranCodeInfo()
        {
            List<UserVideoMeta> userVideoMetas = new List<UserVideoMeta>();
            foreach (UserVideoMeta meta in mMixStreamVideoMeta)
            {
                // The local user's entries pass this filter whatever their mix flag. For example,
                // a host with two mixed guests and one unmixed guest yields three entries.
                if (meta.mix || meta.userId.Equals(mUserId))
                {
                    userVideoMetas.Add(meta);
                }
            }
            // An empty selection sends a null config, the same call Uninit uses to stop mixing.
            if (userVideoMetas.Count == 0)
            {
                mTRTCCloud.setMixTranscodingConfig(null);
            }
            else
            {
                // The canvas size is fixed here, and every rectangle below is computed from these
                // two numbers or from literal pixel offsets.
                int outputWidth = 1280;
                int outputHeight = 720;

                TRTCTranscodingConfig mixConfig = new TRTCTranscodingConfig();
                mixConfig.mode = TRTCTranscodingConfigMode.TRTCTranscodingConfigMode_Manual;
                mixConfig.appId = GenerateTestUserSig.APPID;
                mixConfig.bizId = GenerateTestUserSig.BIZID;
                mixConfig.videoWidth = (uint)outputWidth;
                mixConfig.videoHeight = (uint)outputHeight;
                // The fixed output encoding values for the mix are video bitrate 800, 15 frames,
                // GOP 1, 48000 Hz audio sample rate, audio bitrate 64 and one audio channel.
                mixConfig.videoBitrate = 800;
                mixConfig.videoFramerate = 15;
                mixConfig.videoGOP = 1;
                mixConfig.audioSampleRate = 48000;
                mixConfig.audioBitrate = 64;
                mixConfig.audioChannels = 1;

                // Finds a screen-share stream among the selected entries. If several users have a
                // Sub entry, the last one in list order becomes shareUserId.
                String shareUserId = "";
                bool bScreenMix = false;
                foreach (UserVideoMeta meta in userVideoMetas)
                {
                    if (meta.streamType.Equals(TRTCVideoStreamType.TRTCVideoStreamTypeSub))
                    {
                        shareUserId = meta.userId;
                        bScreenMix = true;
                    }
                }
                TRTCMixUser[] mixUsers = null;
                // The screen-share layout uses exactly three slots, and other mixed users are left
                // out. Slot 0 is the local user as audio only over the full canvas (z 1). Slot 1
                // is the sharer's Sub stream over the full canvas (z 2). Slot 2 is the sharer's
                // Big camera in the top-right corner (z 3).
                if (bScreenMix)
                {
                    mixConfig.mixUsersArraySize = 3;
                    mixUsers = new TRTCMixUser[mixConfig.mixUsersArraySize];

                    mixUsers[0] = new TRTCMixUser();
                    mixUsers[0].roomId = null;
                    mixUsers[0].userId = mUserId;
                    mixUsers[0].pureAudio = true;
                    RECT rect = new RECT();
                    rect.left = 0;
                    rect.top = 0;
                    rect.right = outputWidth;
                    rect.bottom = outputHeight;
                    mixUsers[0].rect = rect;
                    mixUsers[0].streamType = TRTCVideoStreamType.TRTCVideoStreamTypeBig;
                    mixUsers[0].zOrder = 1;

                    mixUsers[1] = new TRTCMixUser();
                    mixUsers[1].roomId = null;
                    mixUsers[1].userId = shareUserId;
                    mixUsers[1].pureAudio = false;
                    rect = new RECT();
                    rect.left = 0;
                    rect.top = 0;
                    rect.right = outputWidth;
                    rect.bottom = outputHeight;
                    mixUsers[1].rect = rect;
                    mixUsers[1].streamType = TRTCVideoStreamType.TRTCVideoStreamTypeSub;
                    mixUsers[1].zOrder = 2;

                    mixUsers[2] = new TRTCMixUser();
                    mixUsers[2].roomId = null;
                    mixUsers[2].userId = shareUserId;
                    mixUsers[2].pureAudio = false;
                    rect = new RECT();
                    // The corner box is 256x144: left = 1280 - 256 = 1024, right = 1280, top = 0,
                    // bottom = 144, so it sits in the top-right above the shared screen.
                    rect.left = outputWidth - 256;
                    rect.top = 0;
                    rect.right = outputWidth;
                    rect.bottom = 144;
                    mixUsers[2].rect = rect;
                    mixUsers[2].streamType = TRTCVideoStreamType.TRTCVideoStreamTypeBig;
                    mixUsers[2].zOrder = 3;
                }
                else
                {
                    // Starts as true and takes the mix flag of the last local entry found, so a
                    // missing local entry counts as mixed.
                    bool isSelfMix = true;
                    foreach (UserVideoMeta meta in userVideoMetas)
                    {
                        if (meta.userId.Equals(mLocalUser.userId))
                        {
                            isSelfMix = meta.mix;
                        }
                    }
                    if (isSelfMix)
                    {
                        // Every selected entry gets a slot. The grids below are chosen by this
                        // count and filled in list order, with count giving the 1-based grid
                        // position.
                        mixConfig.mixUsersArraySize = (uint)userVideoMetas.Count;
                        mixUsers = new TRTCMixUser[mixConfig.mixUsersArraySize];
                        for (int i = 0; i < mixConfig.mixUsersArraySize; i++)
                        {
                            mixUsers[i] = new TRTCMixUser();
                        }

                        // A single entry fills the whole 1280x720 canvas.
                        if (mixConfig.mixUsersArraySize == 1)
                        {
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                mixUsers[0].roomId = null;
                                mixUsers[0].userId = meta.userId;
                                mixUsers[0].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = 0;
                                rect.top = 0;
                                rect.right = outputWidth;
                                rect.bottom = outputHeight;
                                mixUsers[0].rect = rect;
                                mixUsers[0].streamType = meta.streamType;
                                mixUsers[0].zOrder = 1;
                            }
                        }
                        // Two tiles of 640x360 sit side by side, vertically centred at y=180. The
                        // first gets (0,180)-(640,540) and the second gets (640,180)-(1280,540),
                        // both with z-order 1.
                        if (mixConfig.mixUsersArraySize == 2)//2数量
                        {
                            int count = 1;
                            int index = 0;
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                int originX = 0;
                                int originY = 180;

                                if (count == 2)//右上 
                                {
                                    originX = outputWidth / 2;
                                    originY = 180;
                                }
                                int rightRange = outputWidth / 2 + originX;
                                int bottomRange = outputHeight / 2 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = originX;
                                rect.top = originY;
                                rect.right = rightRange;
                                rect.bottom = bottomRange;
                                mixUsers[index].rect = rect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = 1;

                                count++;
                                index++;
                            }

                        }
                        else if (mixConfig.mixUsersArraySize > 2 && mixConfig.mixUsersArraySize <= 4)
                        {
                            int count = 1;
                            int index = 0;
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                int originX = 0;
                                int originY = 0;
                                if (count == 2)//右上 
                                {
                                    originX = outputWidth / 2;
                                    originY = 0;
                                }
                                if (count == 3)//左下
                                {
                                    originX = 0;
                                    originY = outputHeight / 2;
                                }
                                if (count == 4)//右下
                                {
                                    originX = outputWidth / 2;
                                    originY = outputHeight / 2;
                                }
                                int rightRange = outputWidth / 2 + originX;
                                int bottomRange = outputHeight / 2 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = originX;
                                rect.top = originY;
                                rect.right = rightRange;
                                rect.bottom = bottomRange;
                                mixUsers[index].rect = rect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 4 && mixConfig.mixUsersArraySize <= 6)
                        {
                            int count = 1;
                            int index = 0;
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                int originX = 0;
                                int originY = 120;
                                if (count == 2)
                                {
                                    originX = 427;
                                    originY = 120;
                                }
                                if (count == 3)
                                {
                                    originX = 854;
                                    originY = 120;
                                }
                                if (count == 4)
                                {
                                    originX = 0;
                                    originY = outputHeight / 2;
                                }
                                if (count == 5)
                                {
                                    originX = 427;
                                    originY = outputHeight / 2;
                                }
                                if (count == 6)
                                {
                                    originX = 854;
                                    originY = outputHeight / 2;
                                }
                                int rightRange = 427 + originX;
                                int bottomRange = outputHeight / 3 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = originX;
                                rect.top = originY;
                                rect.right = rightRange;
                                rect.bottom = bottomRange;
                                mixUsers[index].rect = rect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 6 && mixConfig.mixUsersArraySize <= 9)
                        {
                            int count = 1;
                            int index = 0;
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                int originX = 0;
                                int originY = 0;
                                if (count == 2)
                                {
                                    originX = 427;
                                    originY = 0;
                                }
                                if (count == 3)
                                {
                                    originX = 854;
                                    originY = 0;
                                }
                                if (count == 4)
                                {
                                    originX = 0;
                                    originY = outputHeight / 3;
                                }
                                if (count == 5)
                                {
                                    originX = 427;
                                    originY = outputHeight / 3;
                                }
                                if (count == 6)
                                {
                                    originX = 854;
                                    originY = outputHeight / 3;
                                }
                                if (count == 7)
                                {
                                    originX = 0;
                                    originY = outputHeight / 3 * 2;
                                }
                                if (count == 8)
                                {
                                    originX = 427;
                                    originY = outputHeight / 3 * 2;
                                }
                                if (count == 9)
                                {
                                    originX = 854;
                                    originY = outputHeight / 3 * 2;
                                }
                                int rightRange = 427 + originX;
                                int bottomRange = outputHeight / 3 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = originX;
                                rect.top = originY;
                                rect.right = rightRange;
                                rect.bottom = bottomRange;
                                mixUsers[index].rect = rect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 9 && mixConfig.mixUsersArraySize <= 12)
                        {
                            int count = 1;
                            int index = 0;
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                int originX = 0;
                                int originY = 90;
                                if (count == 2)
                                {
                                    originX = outputWidth / 4;
                                    originY = 90;
                                }
                                if (count == 3)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 90;
                                }
                                if (count == 4)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 90;
                                }
                                if (count == 5)
                                {
                                    originX = 0;
                                    originY = 270;
                                }
                                if (count == 6)
                                {
                                    originX = outputWidth / 4;
                                    originY = 270;
                                }
                                if (count == 7)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 270;
                                }
                                if (count == 8)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 270;
                                }
                                if (count == 9)
                                {
                                    originX = 0;
                                    originY = 450;
                                }
                                if (count == 10)
                                {
                                    originX = outputWidth / 4;
                                    originY = 450;
                                }
                                if (count == 11)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 450;
                                }
                                if (count == 12)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 450;
                                }
                                int rightRange = outputWidth / 4 + originX;
                                int bottomRange = outputHeight / 4 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = originX;
                                rect.top = originY;
                                rect.right = rightRange;
                                rect.bottom = bottomRange;
                                mixUsers[index].rect = rect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 12 && mixConfig.mixUsersArraySize <= 16)
                        {
                            int count = 1;
                            int index = 0;
                            foreach (UserVideoMeta meta in userVideoMetas)
                            {
                                int originX = 0;
                                int originY = 90;
                                if (count == 2)
                                {
                                    originX = outputWidth / 4;
                                    originY = 90;
                                }
                                if (count == 3)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 90;
                                }
                                if (count == 4)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 90;
                                }
                                if (count == 5)
                                {
                                    originX = 0;
                                    originY = 270;
                                }
                                if (count == 6)
                                {
                                    originX = outputWidth / 4;
                                    originY = 270;
                                }
                                if (count == 7)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 270;
                                }
                                if (count == 8)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 270;
                                }
                                if (count == 9)
                                {
                                    originX = 0;
                                    originY = 450;
                                }
                                if (count == 10)
                                {
                                    originX = outputWidth / 4;
                                    originY = 450;
                                }
                                if (count == 11)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 450;
                                }
                                if (count == 12)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 450;
                                }
                                //四行：前三行上移，第四行在下
                                originY -= 90;
                                // The fourth-row column is count - 13. For example, count 14 gives
                                // x = 320 * 1 = 320, so the rect is (320,540)-(640,720).
                                if (count > 12)
                                {
                                    originX = outputWidth / 4 * (count - 13);
                                    originY = outputHeight / 4 * 3;
                                }
                                int rightRange = outputWidth / 4 + originX;
                                int bottomRange = outputHeight / 4 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT rect = new RECT();
                                rect.left = originX;
                                rect.top = originY;
                                rect.right = rightRange;
                                rect.bottom = bottomRange;
                                mixUsers[index].rect = rect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }

                        }
                    }
                    else
                    {
                        // This path is taken when the local entry's mix flag is false. The array
                        // size still counts the local entry, so the grid brackets below are one
                        // higher than in the mixed branch. For example, a local entry plus two
                        // mixed guests gives size 3, and the side-by-side layout is used for the
                        // two guests.
                        mixConfig.mixUsersArraySize = (uint)userVideoMetas.Count;
                        mixUsers = new TRTCMixUser[mixConfig.mixUsersArraySize];

                        for (int i = 0; i < mixConfig.mixUsersArraySize; i++)
                        {
                            mixUsers[i] = new TRTCMixUser();
                        }

                        // Slot 0 carries the local user as audio only across the full canvas, so
                        // the local voice stays in the mix while no local picture is placed. The
                        // other users fill slots from index 1.
                        mixUsers[0] = new TRTCMixUser();
                        mixUsers[0].roomId = null;
                        mixUsers[0].userId = mUserId;
                        mixUsers[0].pureAudio = true;
                        RECT rect = new RECT();
                        rect.left = 0;
                        rect.top = 0;
                        rect.right = outputWidth;
                        rect.bottom = outputHeight;
                        mixUsers[0].rect = rect;
                        mixUsers[0].streamType = TRTCVideoStreamType.TRTCVideoStreamTypeBig;
                        mixUsers[0].zOrder = 1;

                        // Drops every local entry, so only other users' streams are laid out in
                        // slots 1 and up.
                        List<UserVideoMeta> otherVideoMetas = new List<UserVideoMeta>();
                        foreach (UserVideoMeta meta in userVideoMetas)
                        {
                            if (!meta.userId.Equals(mUserId))
                            {
                                otherVideoMetas.Add(meta);
                            }
                        }

                        // With one other user, that user's stream fills the whole canvas at slot
                        // 1.
                        if (mixConfig.mixUsersArraySize == 2)
                        {
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                mixUsers[1].roomId = null;
                                mixUsers[1].userId = meta.userId;
                                mixUsers[1].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = 0;
                                otherRect.top = 0;
                                otherRect.right = outputWidth;
                                otherRect.bottom = outputHeight;
                                mixUsers[1].rect = otherRect;
                                mixUsers[1].streamType = meta.streamType;
                                mixUsers[1].zOrder = 1;
                            }
                        }

                        // With two other users, they are placed side by side at 640x360 from
                        // y=180, in slots 1 and 2.
                        if (mixConfig.mixUsersArraySize == 3)//2数量
                        {
                            int count = 1;
                            int index = 1;
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                int originX = 0;
                                int originY = 180;

                                if (count == 2)//右上 
                                {
                                    originX = outputWidth / 2;
                                    originY = 180;
                                }
                                int rightRange = outputWidth / 2 + originX;
                                int bottomRange = outputHeight / 2 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = originX;
                                otherRect.top = originY;
                                otherRect.right = rightRange;
                                otherRect.bottom = bottomRange;
                                mixUsers[index].rect = otherRect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = 1;

                                count++;
                                index++;
                            }

                        }
                        else if (mixConfig.mixUsersArraySize > 3 && mixConfig.mixUsersArraySize <= 5)
                        {
                            int count = 1;
                            int index = 1;
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                int originX = 0;
                                int originY = 0;
                                if (count == 2)//右上 
                                {
                                    originX = outputWidth / 2;
                                    originY = 0;
                                }
                                if (count == 3)//左下
                                {
                                    originX = 0;
                                    originY = outputHeight / 2;
                                }
                                if (count == 4)//右下
                                {
                                    originX = outputWidth / 2;
                                    originY = outputHeight / 2;
                                }
                                int rightRange = outputWidth / 2 + originX;
                                int bottomRange = outputHeight / 2 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = originX;
                                otherRect.top = originY;
                                otherRect.right = rightRange;
                                otherRect.bottom = bottomRange;
                                mixUsers[index].rect = otherRect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 5 && mixConfig.mixUsersArraySize <= 7)
                        {
                            int count = 1;
                            int index = 1;
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                int originX = 0;
                                int originY = 120;
                                if (count == 2)
                                {
                                    originX = 427;
                                    originY = 120;
                                }
                                if (count == 3)
                                {
                                    originX = 854;
                                    originY = 120;
                                }
                                if (count == 4)
                                {
                                    originX = 0;
                                    originY = outputHeight / 2;
                                }
                                if (count == 5)
                                {
                                    originX = 427;
                                    originY = outputHeight / 2;
                                }
                                if (count == 6)
                                {
                                    originX = 854;
                                    originY = outputHeight / 2;
                                }
                                int rightRange = 427 + originX;
                                int bottomRange = outputHeight / 3 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = originX;
                                otherRect.top = originY;
                                otherRect.right = rightRange;
                                otherRect.bottom = bottomRange;
                                mixUsers[index].rect = otherRect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 7 && mixConfig.mixUsersArraySize <= 10)
                        {
                            int count = 1;
                            int index = 1;
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                int originX = 0;
                                int originY = 0;
                                if (count == 2)
                                {
                                    originX = 427;
                                    originY = 0;
                                }
                                if (count == 3)
                                {
                                    originX = 854;
                                    originY = 0;
                                }
                                if (count == 4)
                                {
                                    originX = 0;
                                    originY = outputHeight / 3;
                                }
                                if (count == 5)
                                {
                                    originX = 427;
                                    originY = outputHeight / 3;
                                }
                                if (count == 6)
                                {
                                    originX = 854;
                                    originY = outputHeight / 3;
                                }
                                if (count == 7)
                                {
                                    originX = 0;
                                    originY = outputHeight / 3 * 2;
                                }
                                if (count == 8)
                                {
                                    originX = 427;
                                    originY = outputHeight / 3 * 2;
                                }
                                if (count == 9)
                                {
                                    originX = 854;
                                    originY = outputHeight / 3 * 2;
                                }
                                int rightRange = 427 + originX;
                                int bottomRange = outputHeight / 3 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = originX;
                                otherRect.top = originY;
                                otherRect.right = rightRange;
                                otherRect.bottom = bottomRange;
                                mixUsers[index].rect = otherRect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 10 && mixConfig.mixUsersArraySize <= 13)
                        {
                            int count = 1;
                            int index = 1;
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                int originX = 0;
                                int originY = 90;
                                if (count == 2)
                                {
                                    originX = outputWidth / 4;
                                    originY = 90;
                                }
                                if (count == 3)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 90;
                                }
                                if (count == 4)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 90;
                                }
                                if (count == 5)
                                {
                                    originX = 0;
                                    originY = 270;
                                }
                                if (count == 6)
                                {
                                    originX = outputWidth / 4;
                                    originY = 270;
                                }
                                if (count == 7)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 270;
                                }
                                if (count == 8)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 270;
                                }
                                if (count == 9)
                                {
                                    originX = 0;
                                    originY = 450;
                                }
                                if (count == 10)
                                {
                                    originX = outputWidth / 4;
                                    originY = 450;
                                }
                                if (count == 11)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 450;
                                }
                                if (count == 12)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 450;
                                }
                                int rightRange = outputWidth / 4 + originX;
                                int bottomRange = outputHeight / 4 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = originX;
                                otherRect.top = originY;
                                otherRect.right = rightRange;
                                otherRect.bottom = bottomRange;
                                mixUsers[index].rect = otherRect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }
                        }
                        else if (mixConfig.mixUsersArraySize > 13 && mixConfig.mixUsersArraySize <= 17)
                        {
                            int count = 1;
                            int index = 1;
                            foreach (UserVideoMeta meta in otherVideoMetas)
                            {
                                int originX = 0;
                                int originY = 90;
                                if (count == 2)
                                {
                                    originX = outputWidth / 4;
                                    originY = 90;
                                }
                                if (count == 3)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 90;
                                }
                                if (count == 4)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 90;
                                }
                                if (count == 5)
                                {
                                    originX = 0;
                                    originY = 270;
                                }
                                if (count == 6)
                                {
                                    originX = outputWidth / 4;
                                    originY = 270;
                                }
                                if (count == 7)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 270;
                                }
                                if (count == 8)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 270;
                                }
                                if (count == 9)
                                {
                                    originX = 0;
                                    originY = 450;
                                }
                                if (count == 10)
                                {
                                    originX = outputWidth / 4;
                                    originY = 450;
                                }
                                if (count == 11)
                                {
                                    originX = outputWidth / 4 * 2;
                                    originY = 450;
                                }
                                if (count == 12)
                                {
                                    originX = outputWidth / 4 * 3;
                                    originY = 450;
                                }
                                //四行：前三行上移，第四行在下
                                originY -= 90;
                                if (count > 12)
                                {
                                    originX = outputWidth / 4 * (count - 13);
                                    originY = outputHeight / 4 * 3;
                                }
                                int rightRange = outputWidth / 4 + originX;
                                int bottomRange = outputHeight / 4 + originY;

                                mixUsers[index].roomId = null;
                                mixUsers[index].userId = meta.userId;
                                mixUsers[index].pureAudio = meta.pureAudio;
                                RECT otherRect = new RECT();
                                otherRect.left = originX;
                                otherRect.top = originY;
                                otherRect.right = rightRange;
                                otherRect.bottom = bottomRange;
                                mixUsers[index].rect = otherRect;
                                mixUsers[index].streamType = meta.streamType;
                                mixUsers[index].zOrder = count;

                                count++;
                                index++;
                            }

                        }
                    }
                }

                // The array built by whichever branch ran is attached, and the whole config
                // replaces the previous mix in one SDK call.
                mixConfig.mixUsersArray = mixUsers;
                mTRTCCloud.setMixTranscodingConfig(mixConfig);
            }
        }

        /// <summary>
        /// Stops every remote view, the preview and local audio, mutes both local streams and stops
        /// screen capture. It clears both shared lists, closes the toast and clears the mix config.
        /// OnFormClosed calls it before exiting the room.
        /// </summary>
        private void Uninit()
        {
            mTRTCCloud.stopAllRemoteView();
            mTRTCCloud.stopLocalPreview();
            mTRTCCloud.stopLocalAudio();
            mTRTCCloud.muteLocalAudio(true);
            mTRTCCloud.muteLocalVideo(true);
            mMixStreamVideoMeta.Clear();
            mMembers.Clear();
            mTRTCCloud.stopScreenCapture();
            if(mToastForm!=null)
                mToastForm.Close();
            mTRTCCloud.setMixTranscodingConfig(null);
        }

        /// <summary>
        /// Flips IsMicOn, swaps the button image and mutes or unmutes local audio. Commands 4 and 5
        /// apply the same three steps from outside.
        /// </summary>
        private void OnMicButtonClick(object sender, EventArgs e)
        {
            if (IsMicOn)
            {
                IsMicOn = false;
                micButton.Image = Properties.Resources.btn_mic_off;
                mTRTCCloud.muteLocalAudio(true);
            }
            else
            {
                IsMicOn = true;
                micButton.Image = Properties.Resources.btn_mic_on;
                mTRTCCloud.muteLocalAudio(false);
            }

        }

        /// <summary>
        /// Shown modally on every click; the instance is created only once.
        /// </summary>
        private void OnAudioSettingButtonClick(object sender, EventArgs e)
        {
            if (mAudioSettingForm == null)
            {
                mAudioSettingForm = new AudioSettingForm(this);
            }
            mAudioSettingForm.ShowDialog();
        }

        /// <summary>
        /// Turning the camera off stops the local preview; muteLocalVideo is not called here.
        /// </summary>
        private void OnCameraButtonClick(object sender, EventArgs e)
        {
            if (IsCamOn)
            {
                IsCamOn = false;
                cameraButton.Image = Properties.Resources.btn_video_off;
                StopLocalVideo();
            }
            else
            {
                IsCamOn = true;
                cameraButton.Image = Properties.Resources.btn_video_on;
                StartLocalVideo();
            }
        }

        private void OnVideoSettingButtonClick(object sender, EventArgs e)
        {
            if (mVideoSettingForm == null)
            {
                mVideoSettingForm = new VideoSettingForm(this);
            }
            mVideoSettingForm.ShowDialog();
        }

        /// <summary>
        /// Refused until room entry has succeeded. A new ScreenForm is created and shown modally on
        /// every click.
        /// </summary>
        private void OnScreenShareButtonClick(object sender, EventArgs e)
        {
            if (!mIsEnterSuccess)
            {
                MessageBox.Show("请先开始会议！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ScreenForm screenForm = new ScreenForm(this);
            screenForm.ShowDialog();
        }

        private void OnBeautySettingButtonClick(object sender, EventArgs e)
        {
            if (mBeautySettingForm == null)
            {
                mBeautySettingForm = new BeautySettingForm();
            }
            mBeautySettingForm.ShowDialog();
        }

        private void OnSettingButtonClick(object sender, EventArgs e)
        {
            if(mSettingForm == null)
            {
                mSettingForm = new SettingForm();
            }
            mSettingForm.ShowDialog();
        }

        /// <summary>
        /// Refused until room entry has succeeded. Any running screen capture is stopped before the
        /// members dialog opens.
        /// </summary>
        private void OnMembersButtonClick(object sender, EventArgs e)
        {
            if (!mIsEnterSuccess)
            {
                MessageBox.Show("请先开始会议！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            mTRTCCloud.stopScreenCapture();
            mMembersForm.ShowDialog();
        }

        /// <summary>
        /// Starting live mode, after confirmation, sets IsLiving and the button text, calls
        /// StartLive, reports the local user as live and sends command 2 with the local id.
        /// StartMix(mUserId) then marks the local user's streams as mixed and rebuilds the mix.
        /// Stopping live mode, when the role is "主持人", sends command 3 to each member and clears
        /// all mix flags before calling EndLive and rebuilding, mirroring OnCloseButtonClick.
        /// </summary>
        private void OnControlButtonClick(object sender, EventArgs e)
        {
            if (!IsLiving)
            {
                DialogResult dr = MessageBox.Show("您将开启云会议直播模式，是否开启？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    IsLiving = true;
                    controlButton.Text = "结束会议";
                    NorbevoServices.GetInstance().StartLive(mRoomId);
                    NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, mUserId, true);
                    SendAcceptInvitationMsg();

                    StartMix(mUserId);
                    UpdateMixTranCodeInfo();
                    mMembersForm.UpdateInfo();
                }
            }
            else
            {
                DialogResult dr = MessageBox.Show("您将关闭云会议直播模式，是否关闭？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    if (mLocalUser.userRole.Equals("主持人")) {
                        foreach (MemberInfo info in mMembers)
                        {
                            SendOverLiveInfo(info.userId);
                            info.isMix = false;
                            NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, info.userId, false);
                        }
                        foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                        {
                            meta.mix = false;
                        }
                    }
                    IsLiving = false;
                    controlButton.Text = "开始会议";
                    NorbevoServices.GetInstance().EndLive(mRoomId);

                    UpdateMixTranCodeInfo();
                    mMembersForm.UpdateInfo();
                }
            }

        }

        /// <summary>
        /// Returns the same list object, not a copy, so callers see later changes and can change
        /// it.
        /// </summary>
        internal List<MemberInfo> GetMembers()
        {
            return mMembers;
        }

        internal string GetLocalUser()
        {
            return mUserId;
        }

        /// <summary>
        /// sender is the video panel that was clicked, either the local panel or a remote tile's
        /// panel.
        /// </summary>
        private void OnVideoViewClick(object sender, EventArgs e)
        {
            Control panel = (Control)sender;

            ExchangeVideoView(panel);
        }

        #region TRTCCloudCallback
        //SDK 不可恢复的错误，一定要监听，并分情况给用户适当的界面提示
        public void onError(TXLiteAVError errCode, string errMsg, IntPtr arg)
        {
            // Logs every error. A room entry failure also calls exitRoom and then still falls
            // through to the generic message box. The two screen-share codes and the raw value
            // -102012 share one message. The message boxes are shown directly from this callback,
            // without Invoke.
            Log.E(string.Format("errCode : {0}, errMsg : {1}, arg = {2}", errCode, errMsg, arg));
            if (errCode == TXLiteAVError.ERR_ROOM_ENTER_FAIL)
            {
                mTRTCCloud.exitRoom();
            }
            if (errCode == TXLiteAVError.ERR_SCREEN_SHRAE_OCCUPIED_BY_OTHER || errCode == TXLiteAVError.ERR_SCREEN_SHARE_NOT_AUTHORIZED || (int)errCode == -102012)
            {
                MessageBox.Show("Error: 屏幕分享发起失败，是否当前已经有人发起了共享！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (errCode == TXLiteAVError.ERR_MIC_START_FAIL)
            {
                MessageBox.Show("Error: 未检出到麦克风，请检查本地电脑设备。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (errCode == TXLiteAVError.ERR_CAMERA_START_FAIL)
            {
                MessageBox.Show("Error: 未检出到摄像头，请检查本地电脑设备。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("SDK出错[err:" + errCode + ",msg:" + errMsg + "]");
            }
        }

        //警告
        public void onWarning(TXLiteAVWarning warningCode, string warningMsg, IntPtr arg) { }

        //本地用户进入房间
        public void onEnterRoom(int result)
        {
            // Uses Invoke, so the SDK thread waits until this runs. On success, "主持人" rebuilds the
            // mix and refreshes the members form, and "主持人助手" only refreshes the members form.
            if (this.IsHandleCreated)
                this.Invoke(new Action(() =>
                {
                    if (result >= 0)
                    {
                        this.mIsEnterSuccess = true;

                        if (mLocalUser.userRole.Equals("主持人"))
                        {
                            UpdateMixTranCodeInfo();
                            mMembersForm.UpdateInfo();
                        }
                        if (mLocalUser.userRole.Equals("主持人助手"))
                        {
                            mMembersForm.UpdateInfo();
                        }
                    }
                    else
                    {
                        this.mIsEnterSuccess = false;
                        MessageBox.Show("进房失败，请重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }


                }));
        }

        //本地用户退出房间
        public void onExitRoom(int reason)
        {
            // Also called directly from OnFormClosed when the room was never entered.
            this.mIsEnterSuccess = false;
        }

        //本地用户切换角色
        public void onSwitchRole(TXLiteAVError errCode, string errMsg) { }

        //本地用户开始跨房通话
        public void onConnectOtherRoom(string userId, TXLiteAVError errCode, string errMsg) { }

        //本地用户退出跨房通话
        public void onDisconnectOtherRoom(TXLiteAVError errCode, string errMsg) { }

        //远端用户进入房间
        public void onRemoteUserEnterRoom(string userId)
        {
            // Ignores a user already in mMembers. Otherwise it fetches the guest record from
            // NorbevoServices and adds a tile whose Name is the user id, which later lookups and
            // removals depend on. The user's isMix starts from guest.LiveStatus.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (!mMembers.Exists(user => user.userId.Equals(userId)))
                    {
                        LiveGuest guest = NorbevoServices.GetInstance().GetLiveGuest(mRoomId,userId);
                        UserInfoControl newRemoteUserControl = new UserInfoControl(userId,guest.Name)
                        {
                            Name = userId,
                            Dock = DockStyle.Fill
                        };
                        newRemoteUserControl.videoPanel.Click += OnVideoViewClick;
                        membersFlowLayoutPanel.Controls.Add(newRemoteUserControl);
                        mMembers.Add(new MemberInfo
                        {
                            userId = userId,
                            userRole = guest.Type,
                            userName = guest.Name,
                            telephone = guest.Telephone,
                            isMix = guest.LiveStatus
                        });

                        mMembersForm.UpdateInfo();
                    }
                }));
        }

        //远端用户退出房间
        public void onRemoteUserLeaveRoom(string userId, int reason)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    // Removes the first member with this id and breaks at once so the foreach does
                    // not continue over the changed list. It then stops that user's view and
                    // removes and disposes the matching tile.
                    foreach (MemberInfo info in mMembers)
                    {
                        if (info.userId.Equals(userId))
                        {
                            mMembers.Remove(info);
                            break;
                        }
                    }
                    foreach (Control control in membersFlowLayoutPanel.Controls)
                    {
                        if (userId.Equals(control.Name))
                        {
                            mTRTCCloud.stopRemoteView(userId);
                            membersFlowLayoutPanel.Controls.Remove(control);
                            control.Dispose();
                            break;
                        }
                    }
                    mMembersForm.UpdateInfo();
                }));
        }

        //远端用户是否存在可播放的视频流（包括摄像头和屏幕分享）
        public void onUserVideoAvailable(string userId, bool available)
        {
            // Users missing from mMembers have no tile, so their video is ignored. When video
            // stops, the "主持人" role also drops the user's Big entry and rebuilds the mix.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (!mMembers.Exists(user => user.userId.Equals(userId)))
                        return;
                    if (available)
                    {
                        IntPtr handle = GetVideoPanelHandle(userId);
                        this.mTRTCCloud.setRemoteViewFillMode(userId, DataManager.GetInstance().videoFillMode);
                        this.mTRTCCloud.startRemoteView(userId, handle);
                    }
                    else
                    {
                        mTRTCCloud.stopRemoteView(userId);
                        if (mLocalUser.userRole.Equals("主持人"))
                        {
                            RemoveVideoMeta(userId, TRTCVideoStreamType.TRTCVideoStreamTypeBig);
                            UpdateMixTranCodeInfo();
                        }
                    }
                }));
        }

        /// <summary>
        /// Returns IntPtr.Zero when no tile's Name matches the user id, and that Zero value is what
        /// startRemoteView then receives.
        /// </summary>
        private IntPtr GetVideoPanelHandle(string userId)
        {
            IntPtr handle = IntPtr.Zero;
            foreach (Control control in membersFlowLayoutPanel.Controls)
            {
                if (userId.Equals(control.Name))
                {
                    handle = ((UserInfoControl)control).videoPanel.Handle;
                    break;
                }
            }
            return handle;
        }

        //远端用户是否存在辅流视频流（tip：因为TRTC的视频编码通道有限，所以屏幕分享是借用辅路视频流来实现的）
        public void onUserSubStreamAvailable(string userId, bool available)
        {
            // Screen share takes over the user's tile. The camera view is stopped and the Sub
            // stream is rendered into the same panel handle. When sharing ends, the Sub entry is
            // removed for every role, only "主持人" rebuilds the mix, and the camera view is
            // restarted in the tile.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (available)
                    {
                        mTRTCCloud.stopRemoteView(userId);
                        IntPtr handle = GetVideoPanelHandle(userId);
                        this.mTRTCCloud.setRemoteSubStreamViewFillMode(userId, DataManager.GetInstance().videoFillMode);
                        this.mTRTCCloud.startRemoteSubStreamView(userId, handle);
                        if (mLocalUser.userRole.Equals("主持人"))
                        {
                            UpdateMixTranCodeInfo();
                        }
                    }
                    else
                    {
                        mTRTCCloud.stopRemoteSubStreamView(userId);
                        RemoveVideoMeta(userId, TRTCVideoStreamType.TRTCVideoStreamTypeSub);
                        if (mLocalUser.userRole.Equals("主持人"))
                        {
                            UpdateMixTranCodeInfo();
                        }
                        IntPtr handle = GetVideoPanelHandle(userId);
                        this.mTRTCCloud.setRemoteViewFillMode(userId, DataManager.GetInstance().videoFillMode);
                        this.mTRTCCloud.startRemoteView(userId, handle);
                    }
                }));
        }

        //远端用户声音发生变化
        public void onUserAudioAvailable(string userId, bool available)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() =>
                {
                    // Only "主持人" and "主持人助手" track remote audio state; for them, every member
                    // entry with this id gets isAudio set before the members form is refreshed.
                    if (mLocalUser.userRole.Equals("主持人") || mLocalUser.userRole.Equals("主持人助手"))
                    {
                        if (available)
                        {
                            foreach (MemberInfo info in mMembers)
                            {
                                if (info.userId.Equals(userId))
                                {
                                    info.isAudio = true;
                                }
                            }
                        }
                        else
                        {
                            foreach (MemberInfo info in mMembers)
                            {
                                if (info.userId.Equals(userId))
                                {
                                    info.isAudio = false;
                                }
                            }
                        }
                        mMembersForm.UpdateInfo();
                    }
                }));
            }
        }

        // 收到首帧画面回调，首次拉取到首帧画面（只有本地用户调用startLocalPreview和远端用户调用startRemoteView之后才会触发）
        public void onFirstVideoFrame(string userId, TRTCVideoStreamType streamType, int width, int height)
        {
            // An empty userId is treated as the local user. An entry with the same user and type
            // only has its size updated. Otherwise the first entry for the same user is retyped
            // when the new type is not Sub. If no entry matches, a new one is added with its mix
            // flag taken from GetMemberStatus. For "主持人" the mix is rebuilt unconditionally at the
            // end, so every first frame also refreshes the layout.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (string.IsNullOrEmpty(userId))
                    {
                        userId = mUserId;
                    }
                    bool existFlag = false;
                    foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                    {
                        if (meta.userId.Equals(userId) && meta.streamType == streamType)
                        {
                            meta.width = width;
                            meta.height = height;
                            existFlag = true;
                            break;
                        }
                        else if (meta.userId.Equals(userId) && streamType != TRTCVideoStreamType.TRTCVideoStreamTypeSub)
                        {
                            meta.streamType = streamType;
                            existFlag = true;
                            break;
                        }
                    }

                    if (!existFlag)
                    {
                        UserVideoMeta meta = new UserVideoMeta();
                        meta.streamType = streamType;
                        meta.userId = userId;
                        meta.width = width;
                        meta.height = height;
                        meta.mix = GetMemberStatus(userId);
                        mMixStreamVideoMeta.Add(meta);
                        if (mLocalUser.userRole.Equals("主持人"))
                        {
                            UpdateMixTranCodeInfo();
                        }
                    }
                    else
                    {
                        if (!userId.Equals(mUserId))
                        {
                            if (mLocalUser.userRole.Equals("主持人"))
                            {
                                UpdateMixTranCodeInfo();
                            }
                        }

                    }
                    if (mLocalUser.userRole.Equals("主持人"))
                    {
                        UpdateMixTranCodeInfo();
                    }
                }));
        }

        /// <summary>
        /// True only when a member with this id exists and is marked isMix. An id missing from
        /// mMembers gives false.
        /// </summary>
        private bool GetMemberStatus(string userId)
        {
            return mMembers.Exists(user => user.userId.Equals(userId) && user.isMix);
        }

        //首帧音频播放：收到来自该 userId 的第一帧音频数据包时会抛出，表示 SDK 已经听到了声音
        public void onFirstAudioFrame(string userId) { }

        //首帧本地视频数据已经被送出
        public void onSendFirstLocalVideoFrame(TRTCVideoStreamType streamType) { }

        //首帧本地音频数据已经被送出
        public void onSendFirstLocalAudioFrame()
        {
            Log.I("onSendFirstLocalAudioFrame");
        }

        public void onUserEnter(string userId) { }

        public void onUserExit(string userId, int reason) { }

        public void onNetworkQuality(TRTCQualityInfo localQuality, TRTCQualityInfo[] remoteQuality, uint remoteQualityCount) { }

        // SDK 运行状态统计回调
        public void onStatistics(TRTCStatistics statis)
        {
            // Each statistics report that contains a local Sub stream passes its size to
            // onFirstVideoFrame under the local id. That is how the local screen share gets into
            // mMixStreamVideoMeta, and its size is refreshed on every report.
            if (statis.localStatisticsArray != null && statis.localStatisticsArraySize != 0)
            {
                TRTCLocalStatistics[] localStat = statis.localStatisticsArray;
                for (int i = 0; i < statis.localStatisticsArraySize; i++)
                {
                    if (localStat[i].streamType == TRTCVideoStreamType.TRTCVideoStreamTypeSub)
                    {
                        int width = (int)localStat[i].width;
                        int height = (int)localStat[i].height;
                        onFirstVideoFrame(mUserId, TRTCVideoStreamType.TRTCVideoStreamTypeSub, width, height);
                    }
                }
            }
            
        }

        // SDK网络状态通知回调
        public void onConnectionLost()
        {
            // All three connection callbacks reuse one dialog. ShowDialog runs its own message
            // loop, so later posted callbacks still execute while it is open; they find it visible
            // and only change its text.
            Log.I("onConnectionLost");
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (mMessageForm == null)
                    {
                        mMessageForm = new MessageForm();
                    }
                    mMessageForm.setText("网络异常，连接已断开", 0);
                    mMessageForm.setCancelBtn(false);
                    if (!mMessageForm.Visible)
                    {
                        mMessageForm.ShowDialog();
                    }
                }));
        }

        /// <summary>
        /// Uses the same reused dialog as onConnectionLost, with 0 as the second argument to
        /// setText.
        /// </summary>
        public void onTryToReconnect()
        {
            Log.I("onTryToReconnect");
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (mMessageForm == null)
                    {
                        mMessageForm = new MessageForm();
                    }
                    mMessageForm.setText("尝试重进房...", 0);
                    mMessageForm.setCancelBtn(false);
                    if (!mMessageForm.Visible)
                    {
                        mMessageForm.ShowDialog();
                    }
                }));
        }

        /// <summary>
        /// Uses the same reused dialog, but passes 3000 instead of 0 as the second argument to
        /// setText.
        /// </summary>
        public void onConnectionRecovery()
        {
            Log.I("onConnectionRecovery");
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (mMessageForm == null)
                    {
                        mMessageForm = new MessageForm();
                    }
                    mMessageForm.setText("网络恢复，重进房成功", 3000);
                    mMessageForm.setCancelBtn(false);
                    if (!mMessageForm.Visible)
                    {
                        mMessageForm.ShowDialog();
                    }
                }));
        }

        //SDK 测速结果回调
        public void onSpeedTest(TRTCSpeedTestResult currentResult, uint finishedCount, uint totalCount) { }

        // 摄像头准备完毕
        public void onCameraDidReady()
        {
            // The null check covers callbacks that arrive after OnDisposed has cleared the field.
            // The stored name is the one RefreshCameraDevice later compares against.
            Log.I("onCameraDidReady");
            if (this.mTRTCCloud != null)
            mCurCameraDevice = this.mTRTCCloud.getCurrentCameraDevice().getDeviceName();
        }

        //麦克风准备完毕
        public void onMicDidReady()
        {
            Log.I("onMicDidReady");
            // The null check covers callbacks that arrive after OnDisposed has cleared the field.
            // The stored name is the one RefreshMicDevice later compares against.
            if (this.mTRTCCloud != null)
            mCurMicDevice = this.mTRTCCloud.getCurrentMicDevice().getDeviceName();
        }

        //成员音量
        public void onUserVoiceVolume(TRTCVolumeInfo[] userVolumes, uint userVolumesCount, uint totalVolume) { }

        #endregion
        //摄像头切换
        public void OnCameraDeviceChange(string deviceName)
        {
            // Public entry point that keeps the stored camera name matching a device chosen
            // elsewhere, so later removal checks compare against the right name.
            mCurCameraDevice = deviceName;
        }

        //麦克风切换
        public void OnMicDeviceChange(string deviceName)
        {
            // Public entry point that keeps the stored microphone name matching a device chosen
            // elsewhere.
            mCurMicDevice = deviceName;
        }
        //扬声器切换
        public void OnSpeakerDeviceChange(string deviceName)
        {
            // Public entry point that keeps the stored speaker name matching a device chosen
            // elsewhere.
            mCurSpeakerDevice = deviceName;
        }

        //设备变更通知
        public void onDeviceChange(String deviceId, TRTCDeviceType type, TRTCDeviceState state)
        {
            // Posts to the UI thread and dispatches by device type to the matching Refresh method.
            // The audio settings form, if it exists, is told about every change, including camera
            // changes.
            Log.I(string.Format("onDeviceChange : deviceId = {0}, type = {1}, state = {2}", deviceId, type, state));
            this.BeginInvoke(new Action(() =>
            {
                if (type == TRTCDeviceType.TRTCDeviceTypeCamera)
                {
                    RefreshCameraDevice(deviceId, state);
                }
                else if (type == TRTCDeviceType.TRTCDeviceTypeMic)
                {
                    RefreshMicDevice(deviceId, state);
                }
                else if (type == TRTCDeviceType.TRTCDeviceTypeSpeaker)
                {
                    RefreshSpeakerDevice(deviceId, state);
                }
                if (mAudioSettingForm != null)
                {
                    mAudioSettingForm.OnDeviceChange(deviceId, type, state);
                }
            }));
        }

        //麦克风测试音量
        public void onTestMicVolume(uint volume)
        {
            // Forwards the microphone test level only when the audio settings form exists.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (mAudioSettingForm != null)
                        mAudioSettingForm.OnTestMicVolume(volume);
                }));
        }
        //扬声器测试音量
        public void onTestSpeakerVolume(uint volume)
        {
            // Forwards the speaker test level only when the audio settings form exists.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    if (mAudioSettingForm != null)
                        mAudioSettingForm.OnTestSpeakerVolume(volume);
                }));
        }

        /// <summary>
        /// 自定义消息通知
        /// </summary>
        /// <param name="userId">发消息的用户Id</param>
        /// <param name="cmdID">接收到的cmdId</param>
        /// <param name="seq">消息唯一索引</param>
        /// <param name="msg">消息的内容</param>
        /// <param name="msgSize">消息的长度</param>
        public void onRecvCustomCmdMsg(string userId, int cmdID, uint seq, byte[] msg, uint msgSize) {
            // The payload is decoded with Encoding.Default, the same encoding the send methods
            // use, and holds a target or sender user id. Commands: 1 invites a user, 2 reports
            // acceptance, 3 ends a user's time in the mix, 4 mutes and 5 unmutes the named user.
            // Command 0 and unknown ids are ignored.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    string info = System.Text.Encoding.Default.GetString(msg);
                    switch (cmdID)
                    {
                        case 0:
                            break;
                        case 1:
                            // An invited "嘉宾" or "主持人助手" is asked to confirm. Accepting shows the
                            // leave-stage button and broadcasts command 2 with its own id.
                            if (info.Equals(mUserId) && (mLocalUser.userRole.Equals("嘉宾") || mLocalUser.userRole.Equals("主持人助手")))
                            {
                                DialogResult dr = MessageBox.Show("主持人邀请您进行线上演讲，是否接受？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.Yes)
                                {
                                    overLiveButton.Visible = true;
                                    SendAcceptInvitationMsg();
                                }
                            }
                            // When "主持人" receives an invitation naming itself, it marks its own
                            // streams and entry as mixed, reports itself live, rebuilds the mix
                            // and broadcasts command 2 as well.
                            if (info.Equals(mUserId) && mLocalUser.userRole.Equals("主持人"))
                            {
                                foreach (UserVideoMeta meta in mMixStreamVideoMeta) {
                                    if (meta.userId.Equals(info))
                                    {
                                        meta.mix = true;
                                    }
                                }
                                foreach (MemberInfo member in mMembers)
                                {
                                    if (member.userId.Equals(info))
                                    {
                                        member.isMix = true;
                                    }
                                }
                                NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, info, true);
                                UpdateMixTranCodeInfo();
                                mMembersForm.UpdateInfo();
                                SendAcceptInvitationMsg();
                            }
                            break;
                        case 2:

                            // For command 2, "主持人" marks the sender's streams and entry as mixed,
                            // reports the sender as live and rebuilds the mix. "主持人助手" only
                            // mirrors the flags and refreshes its list, with no service call and
                            // no mix rebuild.
                            if (mLocalUser.userRole.Equals("主持人"))
                            {
                                //收到嘉宾同意上台消息
                                String newManId = System.Text.Encoding.Default.GetString(msg);
                                foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                                {
                                    if (meta.userId.Equals(newManId))
                                    {
                                        meta.mix = true;
                                    }
                                }
                                foreach (MemberInfo member in mMembers)
                                {
                                    if (member.userId.Equals(newManId))
                                    {
                                        member.isMix = true;
                                    }
                                }
                                NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, newManId, true);
                                UpdateMixTranCodeInfo();
                                mMembersForm.UpdateInfo();
                            }
                            if (mLocalUser.userRole.Equals("主持人助手"))
                            {
                                //收到嘉宾同意上台消息
                                String newManId = System.Text.Encoding.Default.GetString(msg);
                                foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                                {
                                    if (meta.userId.Equals(newManId))
                                    {
                                        meta.mix = true;
                                    }
                                }
                                foreach (MemberInfo member in mMembers)
                                {
                                    if (member.userId.Equals(newManId))
                                    {
                                        member.isMix = true;
                                    }
                                }
                                mMembersForm.UpdateInfo();
                            }
                            break;
                        case 3:

                            // For command 3, "主持人" clears the named user's mix flags, reports them
                            // not live and rebuilds the mix.
                            if (mLocalUser.userRole.Equals("主持人"))
                            {
                                //收到结束直播消息
                                Console.WriteLine("=======收到结束信息=========");
                                String overManId = System.Text.Encoding.Default.GetString(msg);

                                foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                                {
                                    if (meta.userId.Equals(overManId))
                                    {
                                        meta.mix = false;
                                    }
                                }
                                foreach (MemberInfo member in mMembers)
                                {
                                    if (member.userId.Equals(overManId))
                                    {
                                        member.isMix = false;
                                    }
                                }
                                NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, overManId, false);
                                UpdateMixTranCodeInfo();
                                mMembersForm.UpdateInfo();
                            }
                            // "主持人助手" clears the named user's flags locally. When the named user
                            // is itself, it also stops screen capture and hides its leave-stage
                            // button.
                            if (mLocalUser.userRole.Equals("主持人助手"))
                            {
                                //收到结束直播消息
                                Console.WriteLine("=======收到结束信息=========");
                                String overManId = System.Text.Encoding.Default.GetString(msg);
                                foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                                {
                                    if (meta.userId.Equals(overManId))
                                    {
                                        meta.mix = false; 
                                    }
                                }
                                foreach (MemberInfo member in mMembers)
                                {
                                    if (member.userId.Equals(overManId))
                                    {
                                        member.isMix = false;
                                    }
                                }
                                mMembersForm.UpdateInfo();
                                if(overManId.Equals(mUserId))
                                {
                                    mTRTCCloud.stopScreenCapture();
                                    overLiveButton.Visible = false;
                                }
                            }
                            else
                            {
                                String overManId = System.Text.Encoding.Default.GetString(msg);
                                if (overManId.Equals(mUserId))
                                {
                                    NorbevoServices.GetInstance().UpdateLiveGuest(mRoomId, overManId, false);
                                    mTRTCCloud.stopScreenCapture();
                                    overLiveButton.Visible = false;
                                }
                            }
                            break;
                        //禁言
                        case 4:
                            //收到禁言信息
                            String banMicId = System.Text.Encoding.Default.GetString(msg);

                            // Applies a remote mute only when the payload names this client,
                            // keeping IsMicOn, the button image and the SDK mute in step.
                            if (banMicId.Equals(mUserId))
                            {
                                IsMicOn = false;
                                micButton.Image = Properties.Resources.btn_mic_off;
                                mTRTCCloud.muteLocalAudio(true);
                            }
                            break;
                        //取消禁言
                        case 5:
                            //收到取消禁言信息
                            String unBanMicId = System.Text.Encoding.Default.GetString(msg);

                            // Applies a remote unmute only when the payload names this client,
                            // using the same three steps as the mic button.
                            if (unBanMicId.Equals(mUserId))
                            {
                                IsMicOn = true;
                                micButton.Image = Properties.Resources.btn_mic_on;
                                mTRTCCloud.muteLocalAudio(false);
                            }
                            break;
                    }
                }));
        }

        /// <summary>
        /// Broadcasts command 2 with the local id, with both the reliable and ordered flags set to
        /// true. A "主持人助手" also marks its own streams and entry as mixed locally and refreshes the
        /// members form.
        /// </summary>
        private void SendAcceptInvitationMsg()
        {
            uint cmdID = 2;
            byte[] msg = System.Text.Encoding.Default.GetBytes(mUserId);
            uint msgSize = (uint)msg.Length;
            mTRTCCloud.sendCustomCmdMsg(cmdID, msg, msgSize, true, true);
            if (mLocalUser.userRole.Equals("主持人助手"))
            {
                foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                {
                    if (meta.userId.Equals(mUserId))
                    {
                        meta.mix = true;
                    }
                }
                foreach (MemberInfo member in mMembers)
                {
                    if (member.userId.Equals(mUserId))
                    {
                        member.isMix = true;
                    }
                }
                mMembersForm.UpdateInfo();
            }
        }

        /// <summary>
        /// Marks every stream and member entry of userId as mixed and rebuilds the mix whatever the
        /// local role. For a "主持人助手", it also shows the leave-stage button.
        /// </summary>
        public void StartMix(string userId)
        {
            foreach (UserVideoMeta meta in mMixStreamVideoMeta)
            {
                if (meta.userId.Equals(userId))
                {
                    meta.mix = true;
                }
            }
            foreach (MemberInfo member in mMembers)
            {
                if (member.userId.Equals(userId))
                {
                    member.isMix = true;
                }
            }
            UpdateMixTranCodeInfo();

            if (mLocalUser.userRole.Equals("主持人助手"))
            {
                overLiveButton.Visible = true;
            }
        }

        /// <summary>
        /// Clears userId's mix flags, rebuilds the mix and then sends command 3 so the named client
        /// reacts on its side. For a "主持人助手", it also hides the leave-stage button.
        /// </summary>
        public void OverMix(string userId)
        {

            foreach (UserVideoMeta meta in mMixStreamVideoMeta)
            {
                if (meta.userId.Equals(userId))
                {
                    meta.mix = false;
                }
            }
            foreach (MemberInfo member in mMembers)
            {
                if (member.userId.Equals(userId))
                {
                    member.isMix = false;
                }
            }
            UpdateMixTranCodeInfo();
            SendOverLiveInfo(userId);

            if (mLocalUser.userRole.Equals("主持人助手"))
            {
                overLiveButton.Visible = false;
            }
        }

        #region TRTCCloudCallback
        //自定义消息发送超时回调
        public void onMissCustomCmdMsg(string userId, int cmdId, int errCode, int missed) { }

        // 接收 SEI 消息的回调，某个用户通过 sendSEIMsg 发送数据时，房间中的其它用户可以通过 onRecvSEIMsg 接口接收数据
        public void onRecvSEIMsg(string userId, byte[] message, uint msgSize) { }

        //启动本地媒体流向腾讯云发布动作的回调
        public void onStartPublishing(int errCode, string errMsg) { }

        //停止本地媒体流向腾讯云发布动作的回调
        public void onStopPublishing(int errCode, string errMsg) { }
        //启动本地媒体流转推至CDN的回调
        public void onStartPublishCDNStream(int errCode, string errMsg) { }
        //停止本地媒体流转推至CDN的回调
        public void onStopPublishCDNStream(int errCode, string errMsg) { }
        // 云端混流参数更新完成的通知回调
        public void onSetMixTranscodingConfig(int errCode, string errMsg) { }

        public void onAudioEffectFinished(int effectId, int code) { }

        //屏幕分享被遮挡
        public void onScreenCaptureCovered() { }

        /// <summary>
        /// Uses Invoke, so the SDK thread waits until the toast is shown. The toast is created on
        /// the first capture and reused afterwards.
        /// </summary>
        public void onScreenCaptureStarted()
        {
            Log.I("onScreenCaptureStarted");
            if (this.IsHandleCreated)
            {
                this.Invoke(new Action(() =>
                {
                    if (mToastForm == null)
                    {
                        mToastForm = new ToastForm();
                    }
                    mToastForm.Show();
                }));
            }
        }

        //屏幕分享暂停
        public void onScreenCapturePaused(int reason) { }
        //屏幕分享恢复
        public void onScreenCaptureResumed(int reason) { }
        //屏幕分享结束
        public void onScreenCaptureStoped(int reason)
        {
            // Hides the toast if shown, stops system audio loopback and drops the local Sub entry.
            // It then rebuilds the mix for any role, so the screen-share layout is replaced.
            Log.I(string.Format("onScreenCaptureStoped : reason = {0}", reason));
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (mToastForm != null && mToastForm.Visible)
                    {
                        mToastForm.Hide();
                    }
                    mTRTCCloud.stopSystemAudioLoopback();
                    RemoveVideoMeta(mUserId, TRTCVideoStreamType.TRTCVideoStreamTypeSub);
                    UpdateMixTranCodeInfo();
                }));
            }
        }
        //播放音乐文件开始播放事件
        public void onPlayBGMBegin(TXLiteAVError errCode) { }

        //播放音乐文件进度事件
        public void onPlayBGMProgress(uint progressMS, uint durationMS) { }

        //播放音乐文件播放完毕事件
        public void onPlayBGMComplete(TXLiteAVError errCode) { }
        #endregion

        #region  ITRTCLogCallback
        /// <summary>
        /// The log callback is registered in the constructor, but SDK log lines are discarded here;
        /// console output comes from setConsoleEnabled.
        /// </summary>
        public void onLog(string log, TRTCLogLevel level, string module) { }
        #endregion

        /// <summary>
        /// After confirmation it sends command 3 with the local id, hides the button and stops
        /// screen capture. A "主持人助手" also clears its own mix flags locally and refreshes the
        /// members form.
        /// </summary>
        private void OnOverLiveButtonClick(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您将退出线上演讲，是否退出？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                SendOverLiveInfo(mUserId);
                overLiveButton.Visible = false;
                mTRTCCloud.stopScreenCapture();

                if (mLocalUser.userRole.Equals("主持人助手"))
                {
                    foreach (UserVideoMeta meta in mMixStreamVideoMeta)
                    {
                        if (meta.userId.Equals(mUserId))
                        {
                            meta.mix = false;
                        }
                    }
                    foreach (MemberInfo member in mMembers)
                    {
                        if (member.userId.Equals(mUserId))
                        {
                            member.isMix = false;
                        }
                    }
                    mMembersForm.UpdateInfo();
                }
            }
        }

        /// <summary>
        /// Command 3 carries the target id encoded with Encoding.Default, and its size is the byte
        /// count. For example, the id "u42" gives 3 bytes. Both the reliable and ordered flags are
        /// set to true.
        /// </summary>
        private void SendOverLiveInfo(string userId)
        {
            uint cmdID = 3;
            byte[] msg = System.Text.Encoding.Default.GetBytes(userId);
            uint msgSize = (uint)msg.Length;
            mTRTCCloud.sendCustomCmdMsg(cmdID, msg, msgSize, true, true);
        }
    }

}
