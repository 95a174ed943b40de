namespace TalroNex
{
    using System;
    using System.Windows.Forms;

    #region Krypton Variables

    

    #endregion Krypton Variables

    partial class FormLSTPE
    {
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIPAddress;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonTcpConnectionTest;
        private System.Windows.Forms.Label labelTcpConnection;
        private System.Windows.Forms.Button buttonShowLastErrorCode;
        private System.Windows.Forms.Button buttonChangeNumOfChannel;
        private System.Windows.Forms.NumericUpDown nudNumOfChannel;
        private System.Windows.Forms.TextBox textBoxLastErrorCode;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tssLabelStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox CmbChannelValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbChannelNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbPageNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnChannelValueSend;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtnLoadChannelMode;
        private System.Windows.Forms.ComboBox CmbChannelMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button BtnSaveChannelMode;
        private System.Windows.Forms.TextBox TxbProtocol;
        private System.Windows.Forms.Button buttonProtocolLoad;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonTriggerRun;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox kryptonCheckedListBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox kryptonCheckedListBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox kcListBoxDifferentialOut;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageEncoder;
        private System.Windows.Forms.TabPage tabPagePhotoTTL;
        private System.Windows.Forms.TabPage tabPageDifferential;
        private System.Windows.Forms.Button buttonEnableRead;
        private System.Windows.Forms.Button buttonEnableSet;
        private System.Windows.Forms.Button buttonDifferentialOutRead;
        private XPropListCtrl.XPropList propListDifferentialOut;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Default Variables

        public int _nNetIndex = -1;

        bool _bMapEnable = false;
        bool _bEncDivEnable = false;
        bool _bTimerEnable = false;

        byte[] _byteEncEnables = new byte[4];
        byte[] _bytePhotoEnables = new byte[8];
        byte[] _byteDiffEnables = new byte[16];

        public SIDifferentialOut _differentialOut { get; set; } = new SIDifferentialOut();

        #endregion Default Variables

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormLSTPE()
        {
            // Main UI Initialize Component
            InitializeComponent();
        }

        private void FormLSTPE_Load(object sender, EventArgs e)
        {
            // IP입력 유효성 체크
            maskedTextBoxIPAddress.ValidatingType = typeof(System.Net.IPAddress);

            #region Differential

            propListDifferentialOut.SelectObjects(new object[] { _differentialOut }, false, 0);
            #endregion


        }

        #region 기본 제어

        /// <summary>
        /// TCP/IP 연결시도 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // 이전 연결 시도의 인덱스 해제
            if (_nNetIndex >= 0) ALTTDIVIDER.ALT_TDIV_Close(_nNetIndex);
            _nNetIndex = ALTTDIVIDER.ALT_TDIV_Create();

            // 빈 자리와 앞자리 0 제거 (0으로 시작하면 8진수로 읽힘)
            string strIP = System.Text.RegularExpressions.Regex.Replace(maskedTextBoxIPAddress.Text.Replace(" ", ""), @"\b0+(?=\d)", "");
            if (System.Net.IPAddress.TryParse(strIP, out System.Net.IPAddress _ip))
            {
                bool bReturn = ALTTDIVIDER.ALT_TDIV_Lan_Start(_nNetIndex, true, _ip.ToString(), (int)nudPort.Value);
                if (bReturn)
                {
                    buttonConnect.Enabled = false;
                    buttonDisconnect.Enabled = true;
                }
                if (bReturn) tssLabelStatus.Text = "연결 성공";
                else tssLabelStatus.Text = "연결 실패";
            }
            else
            {
                buttonConnect.Enabled = true;
                buttonDisconnect.Enabled = false;
            }
        }

        /// <summary>
        /// TCP/IP 해제 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            ALTTDIVIDER.ALT_TDIV_Close(_nNetIndex);
            buttonConnect.Enabled = true;
            buttonDisconnect.Enabled = false;
        }

        /// <summary>
        /// TCP/IP 통신 테스트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTcpConnectionTest_Click(object sender, EventArgs e)
        {
            bool bReturn = ALTTDIVIDER.ALT_TDIV_IsTcpConnect(_nNetIndex);

            labelTcpConnection.Text = bReturn ? "연결 중" : "연결 끊김";
        }

        /// <summary>
        /// 채널 갯수 변경 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonChangeNumOfChannel_Click(object sender, EventArgs e)
        {
            byte bChCount = Convert.ToByte(nudNumOfChannel.Value);

            bool bReturn = ALTLSTPE.ALT_LSTPE_Setup(_nNetIndex, bChCount);
            if (bReturn) tssLabelStatus.Text = "채널 갯수 변경 성공";
            else tssLabelStatus.Text = "채널 갯수 변경 실패";
        }

        /// <summary>
        /// 마지막 에러코드 보기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonShowLastErrorCode_Click(object sender, EventArgs e)
        {
            int retCode= Convert.ToInt32(ALTTDIVIDER.ALT_TDIV_GetLastErrorCode(_nNetIndex));
            textBoxLastErrorCode.Text = Convert.ToString(retCode, 2);
        }
        #endregion 기본 제어

        #region 프로토콜 컨트롤

        /// <summary>
        /// 프로토콜 로드 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonProtocolLoad_Click(object sender, EventArgs e)
        {
            UInt64 ulTime = 0;
            byte[] bytesDataMems = new byte[1024];
            int nDataSize = 0;
            bool bSendMode = false;

            // 프로토콜 기록을 빌 때까지 한 줄씩 표시
            while (ALTLSTPE.ALT_LSTPE_Protocol_Load(_nNetIndex, ref ulTime, bytesDataMems, ref nDataSize, ref bSendMode))
            {
                string strData = BitConverter.ToString(bytesDataMems, 0, nDataSize).Replace("-", " ");
                TxbProtocol.AppendText(ulTime + " " + (bSendMode ? "송신" : "수신") + " " + strData + Environment.NewLine);
            }
        }

        /// <summary>
        /// 페이지 / 채널 / 밝기 값 적용 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnChannelValueSend_Click(object sender, EventArgs e)
        {
            bool bReturn = byte.TryParse(CmbPageNumber.Text, out byte bytePage) && byte.TryParse(CmbChannelNumber.Text, out byte byteChannel)
                && byte.TryParse(CmbChannelValue.Text, out byte byteValue) && ALTLSTPE.ALT_LSTPE_ChannelValueSend(_nNetIndex, bytePage, byteChannel, byteValue);
            if (bReturn) tssLabelStatus.Text = "밝기 값 적용 성공";
            else tssLabelStatus.Text = "밝기 값 적용 실패";
        }

        /// <summary>
        /// 채널모드 불러오기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLoadChannelMode_Click(object sender, EventArgs e)
        {
            byte byteChannelMode = 0;

            bool bReturn = ALTLSTPE.ALT_LSTPE_ChannelModeRead(_nNetIndex, ref byteChannelMode);
            if (bReturn) CmbChannelMode.Text = byteChannelMode.ToString();
            if (bReturn) tssLabelStatus.Text = "채널모드 읽기 성공";
            else tssLabelStatus.Text = "채널모드 읽기 실패";
        }

        /// <summary>
        /// 채널모드 적용 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSaveChannelMode_Click(object sender, EventArgs e)
        {
            bool bReturn = byte.TryParse(CmbChannelMode.Text, out byte byteChannelMode) && ALTLSTPE.ALT_LSTPE_ChannelModeSend(_nNetIndex, byteChannelMode);
            if (bReturn) tssLabelStatus.Text = "채널모드 적용 성공";
            else tssLabelStatus.Text = "채널모드 적용 실패";
        }

        /// <summary>
        /// 리셋 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            bool bReturn = ALTLSTPE.ALT_LSTPE_RunCodeSend(_nNetIndex, 2);
            if(bReturn) tssLabelStatus.Text = "리셋 성공";
            else tssLabelStatus.Text = "리셋 실패";
        }

        /// <summary>
        /// 트리거 런 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTriggerRun_Click(object sender, EventArgs e)
        {
            bool bReturn = ALTLSTPE.ALT_LSTPE_RunCodeSend(_nNetIndex, 1);
            if (bReturn) tssLabelStatus.Text = "트리거 런 성공";
            else tssLabelStatus.Text = "트리거 런 실패";
        }

        #endregion 프로토콜 컨트롤

        #region Configuration

        /// <summary>
        /// Enable 읽기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEnableRead_Click(object sender, EventArgs e)
        {
            bool bReturn = false;


            bReturn = ALTTDIVIDER.ALT_TDIV_ConfigEnableRead(_nNetIndex, ref _bMapEnable, ref _bEncDivEnable, ref _bTimerEnable, _byteEncEnables, _bytePhotoEnables, _byteDiffEnables);

            if(bReturn) tssLabelStatus.Text = "읽기 성공";
            else tssLabelStatus.Text = "읽기 실패";
            // 엔코더, 포토/TTL, 차등 출력 Enable 리스트박스에 표시
            ShowEnables(kryptonCheckedListBox1, _byteEncEnables);
            ShowEnables(kryptonCheckedListBox2, _bytePhotoEnables);
            ShowEnables(kcListBoxDifferentialOut, _byteDiffEnables);
        }

        /// <summary>
        /// Enable 값을 리스트박스에 표시 (0xff 이면 체크)
        /// </summary>
        private static void ShowEnables(ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox listBox, byte[] byteEnables)
        {
            bool bValueCheck = false;
            for (int i = 0; i < byteEnables.Length; i++)
            {
                if (byteEnables[i] == 0xff)
                    bValueCheck = true;
                else
                    bValueCheck = false;
                listBox.SetItemChecked(i, bValueCheck);
            }
        }

        /// <summary>
        /// 리스트박스의 체크를 Enable 값으로 변경 (체크 0xff, 아니면 0)
        /// </summary>
        private static void ReadEnables(ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox listBox, byte[] byteEnables)
        {
            for (int i = 0; i < byteEnables.Length; i++)
            {
                if (listBox.GetItemChecked(i))
                    byteEnables[i] = 0xff;
                else
                    byteEnables[i] = 0;
            }
        }

        /// <summary>
        /// Enable 설정 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEnableSet_Click(object sender, EventArgs e)
        {
            bool bReturn = false;

            // 엔코더, 포토/TTL, 차등 출력 Enable 리스트박스의 값을 byte로 변경
            ReadEnables(kryptonCheckedListBox1, _byteEncEnables);
            ReadEnables(kryptonCheckedListBox2, _bytePhotoEnables);
            ReadEnables(kcListBoxDifferentialOut, _byteDiffEnables);

            bReturn = ALTTDIVIDER.ALT_TDIV_ConfigEnableSend(_nNetIndex, _bMapEnable, _bEncDivEnable, _bTimerEnable,_byteEncEnables, _bytePhotoEnables, _byteDiffEnables);
        }

        #endregion Configuration

        private void buttonDifferentialOutRead_Click(object sender, EventArgs e)
        {
            byte nDiff_Index = (byte)_differentialOut._nDiffIndex;
            byte nDiff_Out_Source = 0;

            bool bDiff_Out_Repeat = false;
            bool bDiff_Out_Pole = false;

            byte nDiff_Out_Reverse = 0;
            ulong ulDiff_Out_Offset = 0;

            byte nDiff_Out_TriggerNum = 0;
            ulong ulDiff_Out_Distance = 0;

            ushort nDelay_Time = 0;
            ushort nActive_Time = 0;
            ulong ulDiff_Out_Count = 0;
            bool bDiff_Z_Check = false;
            bool bInEncOut = false;
            bool bADSeqSelect = false;
            // 차등 출력 설정값 가져오기
            bool bReturn = ALTTDIVIDER.ALT_TDIV_DiffOutDataRead(_nNetIndex, nDiff_Index, ref nDiff_Out_Source, ref bDiff_Out_Repeat, ref bDiff_Out_Pole, ref nDiff_Out_Reverse, ref ulDiff_Out_Offset, ref nDiff_Out_TriggerNum, ref ulDiff_Out_Distance, ref nDelay_Time, ref nActive_Time, ref ulDiff_Out_Count, ref bDiff_Z_Check, ref bInEncOut, ref bADSeqSelect);

            // 구조체에 설정값 저장
            _differentialOut._nDiffIndex = nDiff_Index;
            _differentialOut._nDiffOutSource = nDiff_Out_Source;
            _differentialOut._bDiffOutRepeat = bDiff_Out_Repeat;
            _differentialOut._bDiffOutPole = bDiff_Out_Pole;
            _differentialOut._nDiffOutReverse = nDiff_Out_Reverse;
            _differentialOut._ulDiffOutOffset = (int)ulDiff_Out_Offset;
            _differentialOut._nDiffOutTriggerNum = nDiff_Out_TriggerNum;
            _differentialOut._ulDiffOutDistance = (int)ulDiff_Out_Distance;
            _differentialOut._nDelayTime = nDelay_Time;
            _differentialOut._nActiveTime = nActive_Time;
            _differentialOut._ulDiffOutCount = (int)ulDiff_Out_Count;
            _differentialOut._bDiffZCheck = bDiff_Z_Check;
            _differentialOut._bInEncOut = bInEncOut;
            _differentialOut._bADSeqSelect = bADSeqSelect;
            // 프로퍼티 그리드에 설정값 표시
            propListDifferentialOut.SelectObjects(new object[] { _differentialOut }, true, 0);
        }

        private void propListDifferentialOut_PropertyValueChanged(object sender, EventArgs e)
        {
            // 차등출력 설정값 보내기
            bool bReturn = ALTTDIVIDER.ALT_TDIV_DiffOutDataSend(_nNetIndex, (byte)_differentialOut._nDiffIndex, (byte)_differentialOut._nDiffOutSource, _differentialOut._bDiffOutRepeat, _differentialOut._bDiffOutPole, (byte)_differentialOut._nDiffOutReverse, (ulong)_differentialOut._ulDiffOutOffset, (byte)_differentialOut._nDiffOutTriggerNum, (ulong)_differentialOut._ulDiffOutDistance, (ushort)_differentialOut._nDelayTime, (ushort)_differentialOut._nActiveTime, (ulong)_differentialOut._ulDiffOutCount, _differentialOut._bDiffZCheck, _differentialOut._bInEncOut, _differentialOut._bADSeqSelect);

        }

        private void labelTcpConnection_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonConnect = new System.Windows.Forms.Button();
            this.maskedTextBoxIPAddress = new System.Windows.Forms.MaskedTextBox();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonTcpConnectionTest = new System.Windows.Forms.Button();
            this.labelTcpConnection = new System.Windows.Forms.Label();
            this.buttonShowLastErrorCode = new System.Windows.Forms.Button();
            this.buttonChangeNumOfChannel = new System.Windows.Forms.Button();
            this.nudNumOfChannel = new System.Windows.Forms.NumericUpDown();
            this.textBoxLastErrorCode = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CmbChannelValue = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbChannelNumber = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbPageNumber = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnChannelValueSend = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnLoadChannelMode = new System.Windows.Forms.Button();
            this.CmbChannelMode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BtnSaveChannelMode = new System.Windows.Forms.Button();
            this.TxbProtocol = new System.Windows.Forms.TextBox();
            this.buttonProtocolLoad = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonTriggerRun = new System.Windows.Forms.Button();
            this.kryptonCheckedListBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kryptonCheckedListBox2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kcListBoxDifferentialOut = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageEncoder = new System.Windows.Forms.TabPage();
            this.tabPagePhotoTTL = new System.Windows.Forms.TabPage();
            this.tabPageDifferential = new System.Windows.Forms.TabPage();
            this.buttonEnableRead = new System.Windows.Forms.Button();
            this.buttonEnableSet = new System.Windows.Forms.Button();
            this.buttonDifferentialOutRead = new System.Windows.Forms.Button();
            this.propListDifferentialOut = new XPropListCtrl.XPropList();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumOfChannel)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageEncoder.SuspendLayout();
            this.tabPagePhotoTTL.SuspendLayout();
            this.tabPageDifferential.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(47, 26);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(93, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // maskedTextBoxIPAddress
            // 
            this.maskedTextBoxIPAddress.Location = new System.Drawing.Point(197, 28);
            this.maskedTextBoxIPAddress.Mask = "###.###.###.###";
            this.maskedTextBoxIPAddress.Name = "maskedTextBoxIPAddress";
            this.maskedTextBoxIPAddress.Size = new System.Drawing.Size(137, 21);
            this.maskedTextBoxIPAddress.TabIndex = 2;
            this.maskedTextBoxIPAddress.Text = "192168 10 10";
            // 
            // nudPort
            // 
            this.nudPort.Location = new System.Drawing.Point(197, 55);
            this.nudPort.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(137, 21);
            this.nudPort.TabIndex = 3;
            this.nudPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(47, 65);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(93, 23);
            this.buttonDisconnect.TabIndex = 4;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonTcpConnectionTest
            // 
            this.buttonTcpConnectionTest.Location = new System.Drawing.Point(47, 106);
            this.buttonTcpConnectionTest.Name = "buttonTcpConnectionTest";
            this.buttonTcpConnectionTest.Size = new System.Drawing.Size(106, 23);
            this.buttonTcpConnectionTest.TabIndex = 8;
            this.buttonTcpConnectionTest.Text = "통신 테스트";
            this.buttonTcpConnectionTest.UseVisualStyleBackColor = true;
            this.buttonTcpConnectionTest.Click += new System.EventHandler(this.buttonTcpConnectionTest_Click);
            // 
            // labelTcpConnection
            // 
            this.labelTcpConnection.AutoSize = true;
            this.labelTcpConnection.Location = new System.Drawing.Point(159, 111);
            this.labelTcpConnection.Name = "labelTcpConnection";
            this.labelTcpConnection.Size = new System.Drawing.Size(29, 12);
            this.labelTcpConnection.TabIndex = 9;
            this.labelTcpConnection.Text = "상태";
            this.labelTcpConnection.Click += new System.EventHandler(this.labelTcpConnection_Click);
            // 
            // buttonShowLastErrorCode
            // 
            this.buttonShowLastErrorCode.Location = new System.Drawing.Point(197, 100);
            this.buttonShowLastErrorCode.Name = "buttonShowLastErrorCode";
            this.buttonShowLastErrorCode.Size = new System.Drawing.Size(106, 23);
            this.buttonShowLastErrorCode.TabIndex = 12;
            this.buttonShowLastErrorCode.Text = "마지막 에러코드";
            this.buttonShowLastErrorCode.UseVisualStyleBackColor = true;
            this.buttonShowLastErrorCode.Click += new System.EventHandler(this.buttonShowLastErrorCode_Click);
            // 
            // buttonChangeNumOfChannel
            // 
            this.buttonChangeNumOfChannel.Location = new System.Drawing.Point(666, 403);
            this.buttonChangeNumOfChannel.Name = "buttonChangeNumOfChannel";
            this.buttonChangeNumOfChannel.Size = new System.Drawing.Size(106, 23);
            this.buttonChangeNumOfChannel.TabIndex = 10;
            this.buttonChangeNumOfChannel.Text = "채널 갯수 변경";
            this.buttonChangeNumOfChannel.UseVisualStyleBackColor = true;
            this.buttonChangeNumOfChannel.Click += new System.EventHandler(this.buttonChangeNumOfChannel_Click);
            // 
            // nudNumOfChannel
            // 
            this.nudNumOfChannel.Location = new System.Drawing.Point(616, 404);
            this.nudNumOfChannel.Name = "nudNumOfChannel";
            this.nudNumOfChannel.Size = new System.Drawing.Size(44, 21);
            this.nudNumOfChannel.TabIndex = 11;
            // 
            // textBoxLastErrorCode
            // 
            this.textBoxLastErrorCode.Location = new System.Drawing.Point(197, 129);
            this.textBoxLastErrorCode.Name = "textBoxLastErrorCode";
            this.textBoxLastErrorCode.Size = new System.Drawing.Size(156, 21);
            this.textBoxLastErrorCode.TabIndex = 13;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLabelStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 656);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssLabelStatus
            // 
            this.tssLabelStatus.AutoSize = false;
            this.tssLabelStatus.Name = "tssLabelStatus";
            this.tssLabelStatus.Size = new System.Drawing.Size(770, 17);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CmbChannelValue);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CmbChannelNumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CmbPageNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BtnChannelValueSend);
            this.groupBox1.Location = new System.Drawing.Point(372, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 97);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // CmbChannelValue
            // 
            this.CmbChannelValue.FormattingEnabled = true;
            this.CmbChannelValue.Location = new System.Drawing.Point(70, 65);
            this.CmbChannelValue.Name = "CmbChannelValue";
            this.CmbChannelValue.Size = new System.Drawing.Size(67, 20);
            this.CmbChannelValue.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "밝기 값 : ";
            // 
            // CmbChannelNumber
            // 
            this.CmbChannelNumber.FormattingEnabled = true;
            this.CmbChannelNumber.Location = new System.Drawing.Point(70, 39);
            this.CmbChannelNumber.Name = "CmbChannelNumber";
            this.CmbChannelNumber.Size = new System.Drawing.Size(67, 20);
            this.CmbChannelNumber.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "채널 : ";
            // 
            // CmbPageNumber
            // 
            this.CmbPageNumber.FormattingEnabled = true;
            this.CmbPageNumber.Location = new System.Drawing.Point(70, 13);
            this.CmbPageNumber.Name = "CmbPageNumber";
            this.CmbPageNumber.Size = new System.Drawing.Size(67, 20);
            this.CmbPageNumber.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "페이지 : ";
            // 
            // BtnChannelValueSend
            // 
            this.BtnChannelValueSend.Location = new System.Drawing.Point(153, 62);
            this.BtnChannelValueSend.Name = "BtnChannelValueSend";
            this.BtnChannelValueSend.Size = new System.Drawing.Size(50, 23);
            this.BtnChannelValueSend.TabIndex = 19;
            this.BtnChannelValueSend.Text = "적용";
            this.BtnChannelValueSend.UseVisualStyleBackColor = true;
            this.BtnChannelValueSend.Click += new System.EventHandler(this.BtnChannelValueSend_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtnLoadChannelMode);
            this.groupBox2.Controls.Add(this.CmbChannelMode);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.BtnSaveChannelMode);
            this.groupBox2.Location = new System.Drawing.Point(587, 548);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 92);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // BtnLoadChannelMode
            // 
            this.BtnLoadChannelMode.Location = new System.Drawing.Point(6, 58);
            this.BtnLoadChannelMode.Name = "BtnLoadChannelMode";
            this.BtnLoadChannelMode.Size = new System.Drawing.Size(72, 23);
            this.BtnLoadChannelMode.TabIndex = 22;
            this.BtnLoadChannelMode.Text = "불러오기";
            this.BtnLoadChannelMode.UseVisualStyleBackColor = true;
            this.BtnLoadChannelMode.Click += new System.EventHandler(this.BtnLoadChannelMode_Click);
            // 
            // CmbChannelMode
            // 
            this.CmbChannelMode.FormattingEnabled = true;
            this.CmbChannelMode.Location = new System.Drawing.Point(77, 20);
            this.CmbChannelMode.Name = "CmbChannelMode";
            this.CmbChannelMode.Size = new System.Drawing.Size(67, 20);
            this.CmbChannelMode.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "채널모드 : ";
            // 
            // BtnSaveChannelMode
            // 
            this.BtnSaveChannelMode.Location = new System.Drawing.Point(79, 58);
            this.BtnSaveChannelMode.Name = "BtnSaveChannelMode";
            this.BtnSaveChannelMode.Size = new System.Drawing.Size(72, 23);
            this.BtnSaveChannelMode.TabIndex = 19;
            this.BtnSaveChannelMode.Text = "적용";
            this.BtnSaveChannelMode.UseVisualStyleBackColor = true;
            this.BtnSaveChannelMode.Click += new System.EventHandler(this.BtnSaveChannelMode_Click);
            // 
            // TxbProtocol
            // 
            this.TxbProtocol.Location = new System.Drawing.Point(587, 55);
            this.TxbProtocol.Multiline = true;
            this.TxbProtocol.Name = "TxbProtocol";
            this.TxbProtocol.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxbProtocol.Size = new System.Drawing.Size(213, 309);
            this.TxbProtocol.TabIndex = 29;
            // 
            // buttonProtocolLoad
            // 
            this.buttonProtocolLoad.Location = new System.Drawing.Point(587, 22);
            this.buttonProtocolLoad.Name = "buttonProtocolLoad";
            this.buttonProtocolLoad.Size = new System.Drawing.Size(106, 23);
            this.buttonProtocolLoad.TabIndex = 28;
            this.buttonProtocolLoad.Text = "프로토콜 로드";
            this.buttonProtocolLoad.UseVisualStyleBackColor = true;
            this.buttonProtocolLoad.Click += new System.EventHandler(this.buttonProtocolLoad_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(697, 490);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 31;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonTriggerRun
            // 
            this.buttonTriggerRun.Location = new System.Drawing.Point(697, 519);
            this.buttonTriggerRun.Name = "buttonTriggerRun";
            this.buttonTriggerRun.Size = new System.Drawing.Size(75, 23);
            this.buttonTriggerRun.TabIndex = 32;
            this.buttonTriggerRun.Text = "Trigger Run";
            this.buttonTriggerRun.UseVisualStyleBackColor = true;
            this.buttonTriggerRun.Click += new System.EventHandler(this.buttonTriggerRun_Click);
            // 
            // kryptonCheckedListBox1
            // 
            this.kryptonCheckedListBox1.CheckOnClick = true;
            this.kryptonCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonCheckedListBox1.Items.AddRange(new object[] {
            "Encoder Out 0",
            "Encoder Out 1",
            "Encoder Out 2",
            "Encoder Out 3"});
            this.kryptonCheckedListBox1.Location = new System.Drawing.Point(3, 3);
            this.kryptonCheckedListBox1.Name = "kryptonCheckedListBox1";
            this.kryptonCheckedListBox1.Size = new System.Drawing.Size(220, 331);
            this.kryptonCheckedListBox1.TabIndex = 33;
            // 
            // kryptonCheckedListBox2
            // 
            this.kryptonCheckedListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonCheckedListBox2.Items.AddRange(new object[] {
            "Photo/TTL Out 0",
            "Photo/TTL Out 1",
            "Photo/TTL Out 2",
            "Photo/TTL Out 3",
            "Photo/TTL Out 4",
            "Photo/TTL Out 5",
            "Photo/TTL Out 6",
            "Photo/TTL Out 7"});
            this.kryptonCheckedListBox2.Location = new System.Drawing.Point(3, 3);
            this.kryptonCheckedListBox2.Name = "kryptonCheckedListBox2";
            this.kryptonCheckedListBox2.Size = new System.Drawing.Size(220, 331);
            this.kryptonCheckedListBox2.TabIndex = 34;
            // 
            // kcListBoxDifferentialOut
            // 
            this.kcListBoxDifferentialOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kcListBoxDifferentialOut.Items.AddRange(new object[] {
            "Differential Out 0",
            "Differential Out 1",
            "Differential Out 2",
            "Differential Out 3",
            "Differential Out 4",
            "Differential Out 5",
            "Differential Out 6",
            "Differential Out 7",
            "Differential Out 8",
            "Differential Out 9",
            "Differential Out 10",
            "Differential Out 11",
            "Differential Out 12",
            "Differential Out 13",
            "Differential Out 14",
            "Differential Out 15"});
            this.kcListBoxDifferentialOut.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            this.kcListBoxDifferentialOut.Location = new System.Drawing.Point(0, 0);
            this.kcListBoxDifferentialOut.Name = "kcListBoxDifferentialOut";
            this.kcListBoxDifferentialOut.Size = new System.Drawing.Size(226, 337);
            this.kcListBoxDifferentialOut.TabIndex = 35;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageEncoder);
            this.tabControl1.Controls.Add(this.tabPagePhotoTTL);
            this.tabControl1.Controls.Add(this.tabPageDifferential);
            this.tabControl1.Location = new System.Drawing.Point(22, 203);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(234, 363);
            this.tabControl1.TabIndex = 36;
            // 
            // tabPageEncoder
            // 
            this.tabPageEncoder.Controls.Add(this.kryptonCheckedListBox1);
            this.tabPageEncoder.Location = new System.Drawing.Point(4, 22);
            this.tabPageEncoder.Name = "tabPageEncoder";
            this.tabPageEncoder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEncoder.Size = new System.Drawing.Size(226, 337);
            this.tabPageEncoder.TabIndex = 0;
            this.tabPageEncoder.Text = "Encoder";
            this.tabPageEncoder.UseVisualStyleBackColor = true;
            // 
            // tabPagePhotoTTL
            // 
            this.tabPagePhotoTTL.Controls.Add(this.kryptonCheckedListBox2);
            this.tabPagePhotoTTL.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhotoTTL.Name = "tabPagePhotoTTL";
            this.tabPagePhotoTTL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePhotoTTL.Size = new System.Drawing.Size(226, 337);
            this.tabPagePhotoTTL.TabIndex = 1;
            this.tabPagePhotoTTL.Text = "Photo/TTL";
            this.tabPagePhotoTTL.UseVisualStyleBackColor = true;
            // 
            // tabPageDifferential
            // 
            this.tabPageDifferential.Controls.Add(this.kcListBoxDifferentialOut);
            this.tabPageDifferential.Location = new System.Drawing.Point(4, 22);
            this.tabPageDifferential.Name = "tabPageDifferential";
            this.tabPageDifferential.Size = new System.Drawing.Size(226, 337);
            this.tabPageDifferential.TabIndex = 2;
            this.tabPageDifferential.Text = "Differential";
            this.tabPageDifferential.UseVisualStyleBackColor = true;
            // 
            // buttonEnableRead
            // 
            this.buttonEnableRead.Location = new System.Drawing.Point(27, 572);
            this.buttonEnableRead.Name = "buttonEnableRead";
            this.buttonEnableRead.Size = new System.Drawing.Size(101, 40);
            this.buttonEnableRead.TabIndex = 37;
            this.buttonEnableRead.Text = "Enable Read";
            this.buttonEnableRead.UseVisualStyleBackColor = true;
            this.buttonEnableRead.Click += new System.EventHandler(this.buttonEnableRead_Click);
            // 
            // buttonEnableSet
            // 
            this.buttonEnableSet.Location = new System.Drawing.Point(155, 572);
            this.buttonEnableSet.Name = "buttonEnableSet";
            this.buttonEnableSet.Size = new System.Drawing.Size(101, 40);
            this.buttonEnableSet.TabIndex = 38;
            this.buttonEnableSet.Text = "Enable Set";
            this.buttonEnableSet.UseVisualStyleBackColor = true;
            this.buttonEnableSet.Click += new System.EventHandler(this.buttonEnableSet_Click);
            // 
            // buttonDifferentialOutRead
            // 
            this.buttonDifferentialOutRead.Location = new System.Drawing.Point(279, 589);
            this.buttonDifferentialOutRead.Name = "buttonDifferentialOutRead";
            this.buttonDifferentialOutRead.Size = new System.Drawing.Size(157, 40);
            this.buttonDifferentialOutRead.TabIndex = 39;
            this.buttonDifferentialOutRead.Text = "Differential Out Read";
            this.buttonDifferentialOutRead.UseVisualStyleBackColor = true;
            this.buttonDifferentialOutRead.Click += new System.EventHandler(this.buttonDifferentialOutRead_Click);
            // 
            // propListDifferentialOut
            // 
            this.propListDifferentialOut.ColorHeaderFront = System.Drawing.Color.Green;
            this.propListDifferentialOut.ColorHeaderRear = System.Drawing.Color.Ivory;
            this.propListDifferentialOut.ColorHeaderText = System.Drawing.Color.Black;
            this.propListDifferentialOut.ColorItemCaption = System.Drawing.SystemColors.GradientActiveCaption;
            this.propListDifferentialOut.ExpandVisible = false;
            this.propListDifferentialOut.FieldBinding = false;
            this.propListDifferentialOut.FontSize = 9F;
            this.propListDifferentialOut.ForceInit = true;
            this.propListDifferentialOut.HeaderName = "Differential Out";
            this.propListDifferentialOut.LabelDescription = "";
            this.propListDifferentialOut.Location = new System.Drawing.Point(283, 156);
            this.propListDifferentialOut.Name = "propListDifferentialOut";
            this.propListDifferentialOut.ReadyOnly = false;
            this.propListDifferentialOut.ResetVisible = false;
            this.propListDifferentialOut.Size = new System.Drawing.Size(292, 413);
            this.propListDifferentialOut.TabIndex = 40;
            this.propListDifferentialOut.UseDescription = false;
            this.propListDifferentialOut.PropertyValueChanged += new System.EventHandler(this.propListDifferentialOut_PropertyValueChanged);
            // 
            // FormLSTPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 678);
            this.Controls.Add(this.propListDifferentialOut);
            this.Controls.Add(this.buttonDifferentialOutRead);
            this.Controls.Add(this.buttonEnableSet);
            this.Controls.Add(this.buttonEnableRead);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonTriggerRun);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.TxbProtocol);
            this.Controls.Add(this.buttonProtocolLoad);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonShowLastErrorCode);
            this.Controls.Add(this.buttonChangeNumOfChannel);
            this.Controls.Add(this.nudNumOfChannel);
            this.Controls.Add(this.textBoxLastErrorCode);
            this.Controls.Add(this.buttonTcpConnectionTest);
            this.Controls.Add(this.labelTcpConnection);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.nudPort);
            this.Controls.Add(this.maskedTextBoxIPAddress);
            this.Controls.Add(this.buttonConnect);
            this.Name = "FormLSTPE";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.FormLSTPE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumOfChannel)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageEncoder.ResumeLayout(false);
            this.tabPagePhotoTTL.ResumeLayout(false);
            this.tabPageDifferential.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
