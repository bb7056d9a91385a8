/*
 * Builds the network settings screen for one terminal and keeps it in step with that terminal's
 * TerminalData dictionary. Eight setting panels are stacked under the title, and each input gets
 * the TerminalData key it stands for. The constructor lays out the panels, sets keys and list
 * items, and calls ClearTerminalData to copy the stored values in; only then does it attach the
 * change handlers. Every public method looks up the terminal through
 * MainDataList.TerminalList[SSCommon.m_TerminalNumber], so it works on whichever terminal that
 * index names when it is called. IsInputData validates the inputs and IsConsistency checks the
 * entered source address against other setting files. IsSaveTerminalData and UpdateIPAddress copy
 * the inputs back into the stored data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BraveBex.Commons;
using BraveBex.ConfigFiles;


namespace BraveBex.Displays
{
    public partial class NetworkSetting : BraveBex.Forms.ChildDisplay
    {
        /// <summary>
        /// The eight panels are created as field initializers, so they exist before the constructor
        /// body and InitializeComponent run. The same instances are used by every later call to
        /// ClearTerminalData, IsInputData and the other methods. Their order here matches the
        /// stacking order and tab order that the constructor gives them.
        /// </summary>
        Controls.IpAddressSetting m_IpAddress = new Controls.IpAddressSetting();
        Controls.DnsServerSetting m_Dns = new Controls.DnsServerSetting();
        Controls.SIP m_Sip = new Controls.SIP();
        Controls.MulticastAddress m_Multi = new Controls.MulticastAddress();
        Controls.ImageWithCamera m_Image = new Controls.ImageWithCamera();
        Controls.Sound m_Sound = new Controls.Sound();
        Controls.PriorityPacket m_Packet = new Controls.PriorityPacket();
        Controls.NTP m_Ntp = new Controls.NTP();

        /// <summary>
        /// Steps run in a fixed order: designer controls and title, panel layout, adding the
        /// panels, keys and list items, stored values, then event hooks and caption texts. Keys and
        /// items must be in place before ClearTerminalData, because it selects combo entries by
        /// text and by index, and those entries exist only after the Initialize methods have filled
        /// the lists.
        /// </summary>
        public NetworkSetting() 
        {
            try
            {
                InitializeComponent();

                InitializeFontAndLabelText();

                // The title is docked to the top, and its height becomes the Y offset of the first
                // panel, so the panels start directly under it.
                lblTitle.Dock = DockStyle.Top;

                // Each panel sits at X 4 and starts where the panel above it ends: its Y is the
                // previous panel's Y plus that panel's Height. With the title 41 high and an
                // address panel 200 high, for example, the DNS panel lands at Y 241. The positions
                // are computed once here, so a later change to a panel's height does not move the
                // panels below it.
                m_IpAddress.Location = new Point(4, lblTitle.Height);
                m_Dns.Location = new Point(4, m_IpAddress.Location.Y + m_IpAddress.Height);
                m_Sip.Location = new Point(4, m_Dns.Location.Y + m_Dns.Height);
                m_Multi.Location = new Point(4, m_Sip.Location.Y + m_Sip.Height);
                m_Image.Location = new Point(4, m_Multi.Location.Y + m_Multi.Height);
                m_Sound.Location = new Point(4, m_Image.Location.Y + m_Image.Height);
                m_Packet.Location = new Point(4, m_Sound.Location.Y + m_Sound.Height);
                m_Ntp.Location = new Point(4, m_Packet.Location.Y + m_Packet.Height);

                // Tab order follows the vertical order, so Tab moves from the address panel down
                // through the panels to the NTP panel.
                m_IpAddress.TabIndex = 0;
                m_Dns.TabIndex = 1;
                m_Sip.TabIndex = 2;
                m_Multi.TabIndex = 3;
                m_Image.TabIndex = 4;
                m_Sound.TabIndex = 5;
                m_Packet.TabIndex = 6;
                m_Ntp.TabIndex = 7;



                // The panels are added to this.Controls before SetControlText runs at the end of
                // the constructor, so they are part of the collection passed to it.
                this.Controls.Add(m_IpAddress);
                this.Controls.Add(m_Dns);
                this.Controls.Add(m_Sip);
                this.Controls.Add(m_Multi);
                this.Controls.Add(m_Image);
                this.Controls.Add(m_Sound);
                this.Controls.Add(m_Packet);
                this.Controls.Add(m_Ntp);

                // Each Initialize method gives the inputs of one panel their TerminalData key and
                // fills that panel's combo lists. IsInputData later uses these KeyName values to
                // look up header captions for its warning texts, so they must be set before any
                // validation runs.
                InitializeAddress();
                InitializeDns();
                InitializeSip();
                InitializeMulti();
                InitializeImage();
                InitializeSound();
                InitializePacket();
                InitializeNtp();


                // Stored values are loaded before the handlers below are attached. As a result,
                // setting the radio buttons, the health check combo and the other inputs here does
                // not run rbIp_CheckedChanged or cmbHelthCheckTimer_SelectedIndexChanged, and the
                // load itself does not set SSCommon.EditFlag. For the same reason,
                // ClearTerminalData sets the visibility of the health check box itself.
                ClearTerminalData();

                // From here on, choosing index 0 in the health check combo hides the interval box
                // and its label. IsSaveTerminalData reads that label's visibility to decide
                // whether to store -1.
                m_Sip.cmbHelthCheckTimer.SelectedIndexChanged += new EventHandler(cmbHelthCheckTimer_SelectedIndexChanged);
                // The validating handler only raises SSCommon.EditFlag when the text differs from
                // the stored value. It never cancels the validation, so focus can always leave the
                // box.
                m_Sip.txtUnSend.Validating += new CancelEventHandler(txtUnSend_Validating);
                // Both radio buttons share one handler. Switching the IP version changes Checked
                // on both buttons, so the handler runs twice, and each run only sets EditFlag to
                // true.
                m_IpAddress.rbIpv4.CheckedChanged += new EventHandler(rbIp_CheckedChanged);
                m_IpAddress.rbIpv6.CheckedChanged += new EventHandler(rbIp_CheckedChanged);


                //見出し設定
                this.Text = BraveBex.Commons.SSCommon.m_TitleNetworkSetting;
                // Runs last, after every panel is in this.Controls, and receives the form's Name
                // as its second argument.
                BraveBex.Commons.SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception e)
            {
                // Any failure during construction reaches the caller, so no partly built screen is
                // returned.
                throw e;
            }
        }

        /// <summary>
        /// IPアドレス設定処理
        /// </summary>
        private void InitializeAddress()
        {
            try
            {
                // 項目キー名設定
                m_IpAddress.rbIpv4.KeyName = "NE_IP_VERSION";
                // Both IP version radio buttons carry the same key, and so do the two address
                // method combos, because only one of each pair is stored. IsSaveTerminalData
                // writes 1 or 2 for the version and writes the method of the combo that belongs to
                // the checked version.
                m_IpAddress.rbIpv6.KeyName = "NE_IP_VERSION";
                m_IpAddress.cmbIpv4.KeyName = "NE_ADDRESS_SET_METHOD";
                m_IpAddress.cmbIpv6.KeyName = "NE_ADDRESS_SET_METHOD";
                // Each IPv4 value is split over four boxes whose keys end in _1 to _4, one box per
                // octet. The IPv6 values below use a single box each.
                m_IpAddress.txtIpAddress41.KeyName= "NE_IPV4_SRC_ADDR_1";
                m_IpAddress.txtIpAddress42.KeyName = "NE_IPV4_SRC_ADDR_2";
                m_IpAddress.txtIpAddress43.KeyName = "NE_IPV4_SRC_ADDR_3";
                m_IpAddress.txtIpAddress44.KeyName = "NE_IPV4_SRC_ADDR_4";
                m_IpAddress.txtSubMask41.KeyName= "NE_SUBNET_MASK_1";
                m_IpAddress.txtSubMask42.KeyName = "NE_SUBNET_MASK_2";
                m_IpAddress.txtSubMask43.KeyName = "NE_SUBNET_MASK_3";
                m_IpAddress.txtSubMask44.KeyName = "NE_SUBNET_MASK_4";
                m_IpAddress.txtDefWay41.KeyName= "NE_IPV4_DEFAULT_GATEWAY_1";
                m_IpAddress.txtDefWay42.KeyName = "NE_IPV4_DEFAULT_GATEWAY_2";
                m_IpAddress.txtDefWay43.KeyName = "NE_IPV4_DEFAULT_GATEWAY_3";
                m_IpAddress.txtDefWay44.KeyName = "NE_IPV4_DEFAULT_GATEWAY_4";
                m_IpAddress.txtIpAddress6.KeyName= "NE_IPV6_SRC_ADDR";
                m_IpAddress.txtDefWay6.KeyName = "NE_IPV6_DEFAULT_GATEWAY";

                // The IPv4 and IPv6 combos get separate lists. IsInputData compares the
                // SelectedValue of the checked version's combo with 2 to decide whether the source
                // address must be entered. ClearTerminalData and IsSaveTerminalData go through the
                // same two dictionaries by display text.
                m_IpAddress.cmbIpv4.SetItems(ComboBoxItems.AddressSetMethod);
                m_IpAddress.cmbIpv6.SetItems(ComboBoxItems.AddressSetMethodV6);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// DNSサーバ設定処理
        /// </summary>
        private void InitializeDns()
        {
            try
            {
                // Primary and secondary IPv4 DNS addresses use four octet boxes each, and the IPv6
                // forms use one box each. IsInputData checks each group only when at least one of
                // its boxes has text.
                m_Dns.txtPrimary41.KeyName = "NE_IPV4_PRIMARY_DNS_ADDR_1";
                m_Dns.txtPrimary42.KeyName = "NE_IPV4_PRIMARY_DNS_ADDR_2";
                m_Dns.txtPrimary43.KeyName = "NE_IPV4_PRIMARY_DNS_ADDR_3";
                m_Dns.txtPrimary44.KeyName = "NE_IPV4_PRIMARY_DNS_ADDR_4";

                m_Dns.txtSecondary41.KeyName = "NE_IPV4_SECONDARY_DNS_ADDR_1";
                m_Dns.txtSecondary42.KeyName = "NE_IPV4_SECONDARY_DNS_ADDR_2";
                m_Dns.txtSecondary43.KeyName = "NE_IPV4_SECONDARY_DNS_ADDR_3";
                m_Dns.txtSecondary44.KeyName = "NE_IPV4_SECONDARY_DNS_ADDR_4";

                m_Dns.txtPrimary6.KeyName = "NE_IPV6_PRIMARY_DNS_ADDR";
                m_Dns.txtSecondary6.KeyName = "NE_IPV6_SECONDARY_DNS_ADDR";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// SIP設定処理
        /// </summary>
        private void InitializeSip()
        {
            try
            {
                // The combo's key, NE_SIP_HEALTCH_CHECK_TIMER, is the single stored value behind
                // both the combo and the interval box. IsSaveTerminalData writes -1 when the box
                // is hidden and the box text otherwise, and ClearTerminalData reverses that
                // mapping when loading.
                m_Sip.cmbHelthCheckTimer.KeyName = "NE_SIP_HEALTCH_CHECK_TIMER";
                m_Sip.txtUnSend.KeyName = "NE_SIP_HEALTCH_CHECK_TIMER_TEXT";
                m_Sip.txtSIPSigPort.KeyName = "NE_SIP_SIGNALING_PORT";
                m_Sip.cmbHelthCheckTimer.SetItems(ComboBoxItems.HealtchCheckTimer);
                // DropDownList prevents free typing, so the combo's state is always a list
                // selection. Index 0 hides the interval box; any other index shows it.
                m_Sip.cmbHelthCheckTimer.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// マルチキャスト設定処理
        /// </summary>
        private void InitializeMulti()
        {
            try
            {
                // Multicast uses the same layout as the address fields: four octet boxes plus one
                // IPv6 box. For device type 2, ClearTerminalData disables and empties all five.
                m_Multi.txtAll41.KeyName = "NE_MCAST_IPV4_ADDR_1";
                m_Multi.txtAll42.KeyName = "NE_MCAST_IPV4_ADDR_2";
                m_Multi.txtAll43.KeyName = "NE_MCAST_IPV4_ADDR_3";
                m_Multi.txtAll44.KeyName = "NE_MCAST_IPV4_ADDR_4";
                m_Multi.txtAll6.KeyName = "NE_MCAST_IPV6_ADDR";
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// ICCS HD-SR接続設定処理
        /// </summary>
        private void InitializeImage()
        {
            try
            {
                /* 1系 */
                m_Image.cmbCoding.KeyName = "NE_VIDEO_1_ENCODER";
                // Stream 1 keys start with NE_VIDEO_1_ and stream 2 keys with NE_VIDEO_2_, and the
                // two streams have matching controls. Encoder, resolution and H.264 quality map
                // through dictionaries; JPEG quality, frame rate and bitrate are stored as their
                // displayed text.
                m_Image.cmbResolution.KeyName = "NE_VIDEO_1_RESOLUTION";
                m_Image.cmbImage.KeyName = "NE_VIDEO_1_JPEG_QUALTIY";
                m_Image.cmbProfile.KeyName = "NE_VIDEO_1_H264_QUALTIY";
                m_Image.cmbFrame.KeyName = "NE_VIDEO_1_FRAMERATE";
                m_Image.cmbBit.KeyName = "NE_VIDEO_1_BITRATE";


                // Both dual stream radio buttons share this key. The stored value is 1 when rbUse
                // is checked and 2 otherwise, so having neither button checked also saves 2.
                m_Image.rbUse.KeyName = "NE_VIDEO_DUAL_STREAM";
                m_Image.rbNotUse.KeyName = "NE_VIDEO_DUAL_STREAM";


                /* 2系 */
                m_Image.cmbCoding2.KeyName = "NE_VIDEO_2_ENCODER";
                m_Image.cmbResolution2.KeyName = "NE_VIDEO_2_RESOLUTION";
                m_Image.cmbImage2.KeyName = "NE_VIDEO_2_JPEG_QUALTIY";
                m_Image.cmbProfile2.KeyName = "NE_VIDEO_2_H264_QUALTIY";
                m_Image.cmbFrame2.KeyName = "NE_VIDEO_2_FRAMERATE";
                m_Image.cmbBit2.KeyName = "NE_VIDEO_2_BITRATE";


                // The I-picture intervals are plain text boxes. IsInputData checks them only while
                // they are enabled, and ClearTerminalData disables them for any device type other
                // than 1.
                m_Image.txtIPicture.KeyName = "NE_VIDEO_1_I_PICTURE_INTERVAL";
                m_Image.txtIPicture2.KeyName = "NE_VIDEO_2_I_PICTURE_INTERVAL";

                /* PortNo */
                m_Image.txtVideo1Start.KeyName = "NE_VIDEO_RTP_START_PORT_1";
                // These are the RTP port ranges for both video streams, a start and an end for
                // each. IsInputData checks the start against the end only when both boxes of a
                // stream are enabled.
                m_Image.txtVideo1End.KeyName = "NE_VIDEO_RTP_END_PORT_1";
                m_Image.txtVideo2Start.KeyName = "NE_VIDEO_RTP_START_PORT_2";
                m_Image.txtVideo2End.KeyName = "NE_VIDEO_RTP_END_PORT_2";


                //动画エンコーダ
                m_Image.cmbCoding.Items.AddRange( ComboBoxItems.VideoEncorder.Values.ToArray<string>());
                // Dictionary-backed combos are filled with the dictionary's Values, so the text
                // shown and read back is the display value, not the key. IsSaveTerminalData turns
                // that text into the key with GetDicsStringKey, and ClearTerminalData goes the
                // other way with GetDicsValue.
                m_Image.cmbResolution.Items.AddRange(ComboBoxItems.VideoResolution.Values.ToArray<string>());
                // The JPEG quality list is added as it is, so the chosen item is written to
                // NE_VIDEO_1_JPEG_QUALTIY without any conversion.
                m_Image.cmbImage.Items.AddRange( ComboBoxItems.VideoMotionJPEG.ToArray());

                //H.264 プロファイル
                m_Image.cmbProfile.Items.AddRange(ComboBoxItems.VideoH264.Values.ToArray<string>());

                //フレームレート
                m_Image.cmbFrame.Items.AddRange( ComboBoxItems.VideoFramerate.ToArray());

                //ビットレート
                m_Image.cmbBit.Items.AddRange( ComboBoxItems.VideoBitrate.ToArray());

                /* 2系 */
                //动画エンコーダ
                m_Image.cmbCoding2.Items.AddRange(ComboBoxItems.VideoEncorder.Values.ToArray<string>());
                // The stream 2 combos receive the same item lists as stream 1, so both streams
                // offer identical choices and convert through the same dictionaries.
                m_Image.cmbResolution2.Items.AddRange(ComboBoxItems.VideoResolution.Values.ToArray<string>());
                m_Image.cmbImage2.Items.AddRange(ComboBoxItems.VideoMotionJPEG.ToArray());

                //H.264 プロファイル
                m_Image.cmbProfile2.Items.AddRange(ComboBoxItems.VideoH264.Values.ToArray<string>());

                //フレームレート
                m_Image.cmbFrame2.Items.AddRange(ComboBoxItems.VideoFramerate.ToArray());

                //ビットレート
                m_Image.cmbBit2.Items.AddRange(ComboBoxItems.VideoBitrate.ToArray());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 音声設定処理
        /// </summary>
        private void InitializeSound()
        {
            try
            {
                // Both audio encoder radio buttons share NE_AUDIO_ENCODER. In both the save path
                // and the load path, rbAlaw corresponds to 2 and rbUlaw to 1.
                m_Sound.txtRtpIdle.KeyName = "NE_RTP_IDLE_NOTICE_TIMER";
                m_Sound.cmbRtpSend.KeyName = "NE_RTP_SEND_INTERVAL";
                m_Sound.rbAlaw.KeyName = "NE_AUDIO_ENCODER";
                m_Sound.rbUlaw.KeyName = "NE_AUDIO_ENCODER";
                m_Sound.cmbMax.KeyName = "NE_DELAY_MAX_LIMIT";
                // The play-start and maximum accumulation combos hold packet counts. IsInputData
                // parses both and rejects a start count greater than the maximum.
                m_Sound.cmbReStart.KeyName = "NE_PLAY_START_ACCUMELATION_PKT";
                m_Sound.cmbMaxPacket.KeyName = "NE_MAX_ACCUMELATION_PKT";
                // There are two audio RTP port ranges. IsInputData checks each box and then each
                // start/end pair, and unlike the video ports it does this without testing Enabled.
                m_Sound.txtSound1Start.KeyName = "NE_AUDIO_RTP_START_PORT_1";
                m_Sound.txtSound1End.KeyName = "NE_AUDIO_RTP_END_PORT_1";
                m_Sound.txtSound2Start.KeyName = "NE_AUDIO_RTP_START_PORT_2";
                m_Sound.txtSound2End.KeyName = "NE_AUDIO_RTP_END_PORT_2";

                //①RTP送信周期
                m_Sound.cmbRtpSend.Items.AddRange(ComboBoxItems.RtpIdleNotice.ToArray());

                //デイレイ値上限
                m_Sound.cmbMax.Items.AddRange(ComboBoxItems.DelayMaxLimit.ToArray());


                //データ蓄積時間(パケット)
                m_Sound.cmbMaxPacket.Items.AddRange(ComboBoxItems.MaxPacket.ToArray());
                
                //再生開始時の蓄積時間(パケット)
                m_Sound.cmbReStart.Items.AddRange(ComboBoxItems.PrayStartPacket.ToArray());

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// HDパケット優先制御処理
        /// </summary>
        private void InitializePacket()
        {
            try
            {
                // The ToS values are text boxes; IsInputData fills any that are empty with 0x00
                // after they pass their check. The VLAN setting combo maps through
                // ComboBoxItems.VlanSetting, while the VLAN priority combo stores its text as it
                // is.
                m_Packet.txtTosSound.KeyName = "NE_AUDIO_TOS_VALUE";
                m_Packet.txtTosVideo.KeyName = "NE_VIDEO_TOS_VALUE";
                m_Packet.txtTosSIP.KeyName = "NE_SIP_TOS_VALUE";
                m_Packet.cmbVlan.KeyName = "NE_VLAN_SETTING";
                m_Packet.txtVlanId.KeyName = "NE_VLAN_ID";
                m_Packet.cmbVlanPriorty.KeyName = "NE_VLAN_PRIORITY";

                // VLAN setting shows dictionary values, so saving and loading convert through
                // GetDicsStringKey and GetDicsValue.
                m_Packet.cmbVlan.Items.AddRange(ComboBoxItems.VlanSetting.Values.ToArray<string>());

                m_Packet.cmbVlanPriorty.Items.AddRange(ComboBoxItems.VlanPriority.ToArray());

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// NTPサーバ設定処理
        /// </summary>
        private void InitializeNtp()
        {
            try
            {
                // The NTP server addresses are single boxes, not octets. IsInputData requires the
                // primary address of the selected IP version. The other version's primary and both
                // secondaries are checked only when they have text.
                m_Ntp.txtAddressP4.KeyName = "NE_NTP_PRIMARY_SERVER_IPV4_ADDR";
                m_Ntp.txtAddressP6.KeyName = "NE_NTP_PRIMARY_SERVER_IPV6_ADDR";
                m_Ntp.txtPortP.KeyName = "NE_NTP_PRIMARY_PORT";

                m_Ntp.txtAddressS4.KeyName = "NE_NTP_SECONDARY_SERVER_IPV4_ADDR";
                m_Ntp.txtAddressS6.KeyName = "NE_NTP_SECONDARY_SERVER_IPV6_ADDR";
                m_Ntp.txtPortS.KeyName = "NE_NTP_SECONDARY_PORT";
                m_Ntp.txtInterval.KeyName = "NE_NTP_SYNC_INTERVAL";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        

        /// <summary>
        /// 表示項目初期化処理
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Replaces the designer's title font and text at runtime with Arial and the title
                // string from the language data.
                lblTitle.Font = new System.Drawing.Font("Arial", 18F, FontStyle.Bold);
                lblTitle.Text = SSConstLanguage.LanguageData.NeLblDisplayTitle;
            }
            catch (Exception e)
            {
                // A failure here is shown to the user and not rethrown. The constructor then goes
                // on building the screen, and the title keeps its designer settings.
                SSCommon.MessageError(e);
            }
        }

        /// <summary>
        /// Marks the screen as edited whenever either IP version radio button changes state. It
        /// does not look at which button ended up checked.
        /// </summary>
        private void rbIp_CheckedChanged(object sender, EventArgs e)
        {
            SSCommon.EditFlag = true;
        }

        /// <summary>
        /// SIP設定-SIP ﾍﾙｽﾁｪｯｸ送信間隔 選択変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbHelthCheckTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 hides the interval box and its label. Any other index shows them,
                // including -1 when nothing is selected. IsSaveTerminalData reads
                // lblUnSend.Visible, so this visibility decides whether -1 or the box text is
                // stored.
                if (m_Sip.cmbHelthCheckTimer.SelectedIndex == 0)
                {
                    m_Sip.txtUnSend.Visible = false;
                    m_Sip.lblUnSend.Visible = false;
                }
                else 
                {
                    m_Sip.txtUnSend.Visible = true;
                    m_Sip.lblUnSend.Visible = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 数値項目変更チェック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtUnSend_Validating(object sender, CancelEventArgs e)
        {
            // Any exception from the terminal or key lookup is swallowed, and the edit flag is
            // left as it was.
            try
            {
                // Compares the stored NE_SIP_HEALTCH_CHECK_TIMER with the box text. If the stored
                // value is -1 and the user types 30, the two differ and EditFlag is set. Equal
                // text leaves EditFlag unchanged; it never resets the flag to false.
                var terminal = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                if (!terminal.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"].Equals(m_Sip.txtUnSend.Text))
                {
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 端末情報登録処理
        /// </summary>
        /// <returns></returns>
        public bool IsSaveTerminalData()
        {
            // Ret becomes true only after every value is written, and any exception is rethrown.
            // The method therefore either returns true or throws; no path returns false.
            bool Ret = false;

            try
            {
                // Each value is written straight into the terminal's TerminalData as it is
                // reached. If something fails partway, the values already written stay in place.
                var terminal = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                string strIpv4Type;
                string strIpv6Type;
                strIpv4Type = m_IpAddress.cmbIpv4.Text;
                strIpv6Type = m_IpAddress.cmbIpv6.Text;
                /* ①IP ADDRESS */
                if (m_IpAddress.rbIpv4.Checked)
                {
                    // Version 1 stores the method key of the IPv4 combo, and version 2 stores that
                    // of the IPv6 combo; the combo of the unchecked version is ignored.
                    // GetDicsStringKey turns the displayed text back into the dictionary key.
                    terminal.TerminalData["NE_IP_VERSION"] = "1";
                    terminal.TerminalData["NE_ADDRESS_SET_METHOD"] = SSCommon.GetDicsStringKey(ComboBoxItems.AddressSetMethod,strIpv4Type);
                }
                else
                {
                    terminal.TerminalData["NE_IP_VERSION"] = "2";
                    terminal.TerminalData["NE_ADDRESS_SET_METHOD"] = SSCommon.GetDicsStringKey(ComboBoxItems.AddressSetMethodV6, strIpv6Type);
                }


                // IPv4 and IPv6 address fields are both written whichever version is checked, so
                // switching the version keeps the other version's values stored.
                terminal.TerminalData["NE_IPV4_SRC_ADDR_1"] = m_IpAddress.txtIpAddress41.Text;
                terminal.TerminalData["NE_IPV4_SRC_ADDR_2"] = m_IpAddress.txtIpAddress42.Text;
                terminal.TerminalData["NE_IPV4_SRC_ADDR_3"] = m_IpAddress.txtIpAddress43.Text;
                terminal.TerminalData["NE_IPV4_SRC_ADDR_4"] = m_IpAddress.txtIpAddress44.Text;
                terminal.TerminalData["NE_SUBNET_MASK_1"] = m_IpAddress.txtSubMask41.Text;
                terminal.TerminalData["NE_SUBNET_MASK_2"] = m_IpAddress.txtSubMask42.Text;
                terminal.TerminalData["NE_SUBNET_MASK_3"] = m_IpAddress.txtSubMask43.Text;
                terminal.TerminalData["NE_SUBNET_MASK_4"] = m_IpAddress.txtSubMask44.Text;
                terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_1"] = m_IpAddress.txtDefWay41.Text;
                terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_2"] = m_IpAddress.txtDefWay42.Text;
                terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_3"] = m_IpAddress.txtDefWay43.Text;
                terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_4"] = m_IpAddress.txtDefWay44.Text;
                terminal.TerminalData["NE_IPV6_SRC_ADDR"] = m_IpAddress.txtIpAddress6.Text;
                terminal.TerminalData["NE_IPV6_DEFAULT_GATEWAY"] = m_IpAddress.txtDefWay6.Text;



                terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_1"] = m_Dns.txtPrimary41.Text;
                terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_2"] = m_Dns.txtPrimary42.Text;
                terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_3"] = m_Dns.txtPrimary43.Text;
                terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_4"] = m_Dns.txtPrimary44.Text;

                terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_1"] = m_Dns.txtSecondary41.Text;
                terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_2"] = m_Dns.txtSecondary42.Text;
                terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_3"] = m_Dns.txtSecondary43.Text;
                terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_4"] = m_Dns.txtSecondary44.Text;

                terminal.TerminalData["NE_IPV6_PRIMARY_DNS_ADDR"] = m_Dns.txtPrimary6.Text;
                terminal.TerminalData["NE_IPV6_SECONDARY_DNS_ADDR"] = m_Dns.txtSecondary6.Text;

                /* SIP設定】登録処理*/
                terminal.TerminalData["NE_SIP_SIGNALING_PORT"] = m_Sip.txtSIPSigPort.Text;
                // The hidden label is the signal here. When index 0 hid it, -1 is stored;
                // otherwise the interval text is stored as it is, without parsing.
                if (!m_Sip.lblUnSend.Visible)
                {
                    terminal.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"] = "-1";
                }
                else
                {
                    terminal.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"] = m_Sip.txtUnSend.Text;
                }

                terminal.TerminalData["NE_MCAST_IPV4_ADDR_1"] = m_Multi.txtAll41.Text;
                terminal.TerminalData["NE_MCAST_IPV4_ADDR_2"] = m_Multi.txtAll42.Text;
                terminal.TerminalData["NE_MCAST_IPV4_ADDR_3"] = m_Multi.txtAll43.Text;
                terminal.TerminalData["NE_MCAST_IPV4_ADDR_4"] = m_Multi.txtAll44.Text;
                terminal.TerminalData["NE_MCAST_IPV6_ADDR"] = m_Multi.txtAll6.Text;


                //ICCS HD-SR
                string strVideo1Encoder = m_Image.cmbCoding.Text;
                // The encoder, resolution and H.264 texts are converted from display text to key.
                // The JPEG quality, frame rate and bitrate below are stored exactly as shown.
                terminal.TerminalData["NE_VIDEO_1_ENCODER"] = SSCommon.GetDicsStringKey(ComboBoxItems.VideoEncorder, strVideo1Encoder);
                string Res1 = m_Image.cmbResolution.Text;
                terminal.TerminalData["NE_VIDEO_1_RESOLUTION"] = SSCommon.GetDicsStringKey(ComboBoxItems.VideoResolution, Res1);

                string h24 = m_Image.cmbProfile.Text;
                terminal.TerminalData["NE_VIDEO_1_H264_QUALTIY"] = SSCommon.GetDicsStringKey(ComboBoxItems.VideoH264, h24);

                terminal.TerminalData["NE_VIDEO_1_JPEG_QUALTIY"] = m_Image.cmbImage.Text;

                terminal.TerminalData["NE_VIDEO_1_FRAMERATE"] = m_Image.cmbFrame.Text;
                terminal.TerminalData["NE_VIDEO_1_BITRATE"] = m_Image.cmbBit.Text;
                // When both dual stream buttons are unchecked, as ClearTerminalData leaves them
                // for devices that do not match the IX-DA type, this stores 2.
                if (m_Image.rbUse.Checked)
                {
                    terminal.TerminalData["NE_VIDEO_DUAL_STREAM"] = "1";
                }
                else
                {
                    terminal.TerminalData["NE_VIDEO_DUAL_STREAM"] = "2";
                }
                terminal.TerminalData["NE_VIDEO_1_I_PICTURE_INTERVAL"] = m_Image.txtIPicture.Text;


                /* 2系 */
                string strVideo2Encoder = m_Image.cmbCoding2.Text;
                terminal.TerminalData["NE_VIDEO_2_ENCODER"] = SSCommon.GetDicsStringKey(ComboBoxItems.VideoEncorder, strVideo2Encoder);
                string Res2 = m_Image.cmbResolution2.Text;
                terminal.TerminalData["NE_VIDEO_2_RESOLUTION"] = SSCommon.GetDicsStringKey(ComboBoxItems.VideoResolution, Res2);

                string h242 = m_Image.cmbProfile2.Text;
                terminal.TerminalData["NE_VIDEO_2_H264_QUALTIY"] = SSCommon.GetDicsStringKey(ComboBoxItems.VideoH264, h242);


                terminal.TerminalData["NE_VIDEO_2_JPEG_QUALTIY"] = m_Image.cmbImage2.Text;
                terminal.TerminalData["NE_VIDEO_2_FRAMERATE"] = m_Image.cmbFrame2.Text;
                terminal.TerminalData["NE_VIDEO_2_BITRATE"] = m_Image.cmbBit2.Text;
                terminal.TerminalData["NE_VIDEO_2_I_PICTURE_INTERVAL"] = m_Image.txtIPicture2.Text;

                // The video ports are written even when their boxes are disabled. For device type
                // 2, ClearTerminalData has set their Text to null, which a TextBox reads back as
                // an empty string, so empty values are stored.
                terminal.TerminalData["NE_VIDEO_RTP_START_PORT_1"] = m_Image.txtVideo1Start.Text;
                terminal.TerminalData["NE_VIDEO_RTP_END_PORT_1"] = m_Image.txtVideo1End.Text;
                terminal.TerminalData["NE_VIDEO_RTP_START_PORT_2"] = m_Image.txtVideo2Start.Text;
                terminal.TerminalData["NE_VIDEO_RTP_END_PORT_2"] = m_Image.txtVideo2End.Text;

                /*sound*/
                if (m_Sound.rbAlaw.Checked)
                {
                    // A-law stores 2, and anything else stores 1, including the case where neither
                    // button is checked. ClearTerminalData uses the same test for 2 when loading.
                    terminal.TerminalData["NE_AUDIO_ENCODER"] = "2";
                }
                else
                {
                    terminal.TerminalData["NE_AUDIO_ENCODER"] = "1";
                }
                // The RTP send interval and the accumulation counts are stored as the combos'
                // text. This is the same text that IsInputData parsed with TryParseInt32 to
                // compare the counts.
                terminal.TerminalData["NE_RTP_SEND_INTERVAL"] = m_Sound.cmbRtpSend.Text;
                terminal.TerminalData["NE_RTP_IDLE_NOTICE_TIMER"] = m_Sound.txtRtpIdle.Text;
                terminal.TerminalData["NE_DELAY_MAX_LIMIT"] = m_Sound.cmbMax.Text;
                terminal.TerminalData["NE_PLAY_START_ACCUMELATION_PKT"] = m_Sound.cmbReStart.Text;
                terminal.TerminalData["NE_MAX_ACCUMELATION_PKT"] = m_Sound.cmbMaxPacket.Text;
                terminal.TerminalData["NE_AUDIO_RTP_START_PORT_1"] = m_Sound.txtSound1Start.Text;
                terminal.TerminalData["NE_AUDIO_RTP_END_PORT_1"] = m_Sound.txtSound1End.Text;
                terminal.TerminalData["NE_AUDIO_RTP_START_PORT_2"] = m_Sound.txtSound2Start.Text;
                terminal.TerminalData["NE_AUDIO_RTP_END_PORT_2"] = m_Sound.txtSound2End.Text;


                /*packet*/
                terminal.TerminalData["NE_AUDIO_TOS_VALUE"] = m_Packet.txtTosSound.Text;
                // The ToS texts may contain the 0x00 that IsInputData put into boxes that were
                // empty.
                terminal.TerminalData["NE_VIDEO_TOS_VALUE"] = m_Packet.txtTosVideo.Text;
                terminal.TerminalData["NE_SIP_TOS_VALUE"] = m_Packet.txtTosSIP.Text;
                // The VLAN setting is stored by dictionary key; the VLAN ID and priority are
                // stored as text.
                string vlan = m_Packet.cmbVlan.Text;
                terminal.TerminalData["NE_VLAN_SETTING"] = SSCommon.GetDicsStringKey(ComboBoxItems.VlanSetting,vlan);
                terminal.TerminalData["NE_VLAN_ID"] = m_Packet.txtVlanId.Text;
                terminal.TerminalData["NE_VLAN_PRIORITY"] = m_Packet.cmbVlanPriorty.Text;


                /*ntp*/
                terminal.TerminalData["NE_NTP_PRIMARY_SERVER_IPV4_ADDR"] = m_Ntp.txtAddressP4.Text;
                terminal.TerminalData["NE_NTP_PRIMARY_SERVER_IPV6_ADDR"] = m_Ntp.txtAddressP6.Text;
                terminal.TerminalData["NE_NTP_PRIMARY_PORT"] = m_Ntp.txtPortP.Text;
                terminal.TerminalData["NE_NTP_SECONDARY_SERVER_IPV4_ADDR"] = m_Ntp.txtAddressS4.Text;
                terminal.TerminalData["NE_NTP_SECONDARY_SERVER_IPV6_ADDR"] = m_Ntp.txtAddressS6.Text;
                terminal.TerminalData["NE_NTP_SECONDARY_PORT"] = m_Ntp.txtPortS.Text;
                terminal.TerminalData["NE_NTP_SYNC_INTERVAL"] = m_Ntp.txtInterval.Text;


                Ret = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Ret;
        }

        /// <summary>
        /// 入力チェック処理
        /// </summary>
        /// <returns></returns>
        public bool IsInputData()
        {
            // Every check follows one pattern. IsNotErrInputData receives the box and the label
            // text used in messages, and fills Msg when it fails; the method then shows a warning,
            // focuses the box and returns false. Checks run top to bottom, so each call reports
            // only the first problem. Ret becomes true only if every check passes.
            bool Ret = false;

            try
            {
                // 共通項目エラーチェッククラスインスタンス生成
                ErrChkCommon errChk = new ErrChkCommon();
                // Msg is passed by ref to every check and reused, so each warning shows the text
                // left by the call that failed.
                string Msg = string.Empty;

                string strAddressSet = string.Empty;
                // ipVer and strAddressSet come from the checked IP version: 1 with the IPv4
                // combo's SelectedValue, otherwise 2 with the IPv6 combo's SelectedValue.
                // TryParseString turns the selected value into the string compared with 2 below.
                string ipVer = string.Empty;
                if (m_IpAddress.rbIpv4.Checked)
                {
                    ipVer = "1";
                    strAddressSet = SSCommon.TryParseString(m_IpAddress.cmbIpv4.SelectedValue);
                }
                else 
                {
                    ipVer = "2";
                    strAddressSet = SSCommon.TryParseString(m_IpAddress.cmbIpv6.SelectedValue);
                }

                // The IPv4 address is checked when IPv4 is chosen with address method 2, or when
                // any octet has text. With IPv4, another method and all four boxes empty, the
                // block is skipped and an empty address passes.
                if ((m_IpAddress.rbIpv4.Checked && strAddressSet.Equals("2")) || !(string.IsNullOrEmpty(m_IpAddress.txtIpAddress41.Text) && string.IsNullOrEmpty(m_IpAddress.txtIpAddress42.Text) && string.IsNullOrEmpty(m_IpAddress.txtIpAddress43.Text) && string.IsNullOrEmpty(m_IpAddress.txtIpAddress44.Text)))
                {
                    /* IP ADDRESS  */
                    //IP_ADRの1オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtIpAddress41, m_IpAddress.lblIpv4.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtIpAddress41.Focus();
                        return Ret;
                    }
                    //IP_ADRの2オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtIpAddress42, m_IpAddress.lblIpv4.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtIpAddress42.Focus();
                        return Ret;
                    }
                    //IP_ADRの3オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtIpAddress43, m_IpAddress.lblIpv4.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtIpAddress43.Focus();
                        return Ret;
                    }
                    //IP_ADRの4オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtIpAddress44, m_IpAddress.lblIpv4.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtIpAddress44.Focus();
                        return Ret;
                    }



                }

                // The subnet mask follows the same rule as the address: it is required for IPv4
                // with method 2, and otherwise checked only once any octet has text.
                if ((m_IpAddress.rbIpv4.Checked && strAddressSet.Equals("2")) || !(string.IsNullOrEmpty(m_IpAddress.txtSubMask41.Text) && string.IsNullOrEmpty(m_IpAddress.txtSubMask42.Text) && string.IsNullOrEmpty(m_IpAddress.txtSubMask43.Text) && string.IsNullOrEmpty(m_IpAddress.txtSubMask44.Text)))
                {
                    //サブネットマスクの1オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtSubMask41, m_IpAddress.lblIPv4Sub.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtSubMask41.Focus();
                        return Ret;
                    }
                    //サブネットマスクの2オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtSubMask42, m_IpAddress.lblIPv4Sub.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtSubMask42.Focus();
                        return Ret;
                    }
                    //サブネットマスクの3オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtSubMask43, m_IpAddress.lblIPv4Sub.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtSubMask43.Focus();
                        return Ret;
                    }
                    //サブネットマスクの4オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtSubMask44, m_IpAddress.lblIPv4Sub.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtSubMask44.Focus();
                        return Ret;
                    }
                }

                // The gateway is optional. It is checked only when at least one of its four octets
                // has text.
                if (!(string.IsNullOrEmpty(m_IpAddress.txtDefWay41.Text) && string.IsNullOrEmpty(m_IpAddress.txtDefWay42.Text) && string.IsNullOrEmpty(m_IpAddress.txtDefWay43.Text) && string.IsNullOrEmpty(m_IpAddress.txtDefWay44.Text)))
                {
                    //デフォルトゲートウェイの1オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtDefWay41, m_IpAddress.lblIPv4Def.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtDefWay41.Focus();
                        return Ret;
                    }
                    //デフォルトゲートウェイの2オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtDefWay42, m_IpAddress.lblIPv4Def.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtDefWay42.Focus();
                        return Ret;
                    }
                    //デフォルトゲートウェイの3オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtDefWay43, m_IpAddress.lblIPv4Def.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtDefWay43.Focus();
                        return Ret;
                    }
                    //デフォルトゲートウェイの4オクテット目判定
                    if (errChk.IsNotErrInputData(m_IpAddress.txtDefWay44, m_IpAddress.lblIPv4Def.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtDefWay44.Focus();
                        return Ret;
                    }


                    // This is reached only when IsNotErrInputData accepted all four octets but at
                    // least one is still empty. A partly filled gateway such as 192, 168, empty,
                    // empty is rejected here if it got past those checks. The message is
                    // MsgWarTermUpdate with [ReplaceString] replaced by the bracketed caption;
                    // with caption X and label Y it reads [X]-[Y].
                    if (string.IsNullOrEmpty(m_IpAddress.txtDefWay41.Text) || string.IsNullOrEmpty(m_IpAddress.txtDefWay42.Text)
                        || string.IsNullOrEmpty(m_IpAddress.txtDefWay43.Text) || string.IsNullOrEmpty(m_IpAddress.txtDefWay44.Text))
                    {
                        // The caption is looked up in MainDataList.HeaderCaptions by the first
                        // octet's KeyName, which is why InitializeAddress has to set it, and Code2
                        // is the text that is used.
                        string strHeader = MainDataList.HeaderCaptions[m_IpAddress.txtDefWay41.KeyName].Code2;
                        string ilitemHeader = "[" + strHeader + "]";
                        if (!string.IsNullOrEmpty(m_IpAddress.lblIPv4Def.Text))
                        {
                            ilitemHeader += "-[" + m_IpAddress.lblIPv4Def.Text + "]";
                        }
                        ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                        SSCommon.MessageWarning(ilitemHeader);
                        m_IpAddress.txtDefWay41.Focus();
                        return Ret;

                    }

                }

                // The primary DNS address follows the gateway pattern. It is optional, but once
                // any octet has text, all four octets must pass and none may be empty.
                if (!(string.IsNullOrEmpty(m_Dns.txtPrimary41.Text) && string.IsNullOrEmpty(m_Dns.txtPrimary42.Text) && string.IsNullOrEmpty(m_Dns.txtPrimary43.Text) && string.IsNullOrEmpty(m_Dns.txtPrimary44.Text)))
                {
                    /* DNSｻｰﾊﾞ設定があいてたらファンクションキーをおさせない*/

                    //IP_ADRの1オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtPrimary41, m_Dns.lblPrimary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtPrimary41.Focus();
                        return Ret;
                    }
                    //IP_ADRの2オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtPrimary42, m_Dns.lblPrimary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtPrimary42.Focus();
                        return Ret;
                    }
                    //IP_ADRの3オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtPrimary43, m_Dns.lblPrimary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtPrimary43.Focus();
                        return Ret;
                    }
                    //IP_ADRの4オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtPrimary44, m_Dns.lblPrimary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtPrimary44.Focus();
                        return Ret;
                    }


                    // Catches a primary DNS address that passed the per-octet checks but is only
                    // partly filled. The warning names the first octet's caption and the primary
                    // label, and focus goes to the first octet.
                    if (string.IsNullOrEmpty(m_Dns.txtPrimary41.Text) || string.IsNullOrEmpty(m_Dns.txtPrimary42.Text)
                         || string.IsNullOrEmpty(m_Dns.txtPrimary43.Text) || string.IsNullOrEmpty(m_Dns.txtPrimary44.Text))
                    {
                        string strHeader = MainDataList.HeaderCaptions[m_Dns.txtPrimary41.KeyName].Code2;
                        string ilitemHeader = "[" + strHeader + "]";
                        if (!string.IsNullOrEmpty(m_Dns.lblPrimary.Text))
                        {
                            ilitemHeader += "-[" + m_Dns.lblPrimary.Text + "]";
                        }
                        ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                        SSCommon.MessageWarning(ilitemHeader);
                        m_Dns.txtPrimary41.Focus();
                        return Ret;
                    }
                }

                // The secondary DNS address is checked on its own terms, so it is accepted without
                // a primary, and a bad secondary is reported only after the primary has passed.
                if (!(string.IsNullOrEmpty(m_Dns.txtSecondary41.Text) && string.IsNullOrEmpty(m_Dns.txtSecondary42.Text) && string.IsNullOrEmpty(m_Dns.txtSecondary43.Text) && string.IsNullOrEmpty(m_Dns.txtSecondary44.Text)))
                {
                    /* DNSｻｰﾊﾞ設定があいてたらファンクションキーをおさせない*/
                    //IP_ADRの1オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtSecondary41, m_Dns.lblSecondary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtSecondary41.Focus();
                        return Ret;
                    }
                    //IP_ADRの2オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtSecondary42, m_Dns.lblSecondary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtSecondary42.Focus();
                        return Ret;
                    }
                    //IP_ADRの3オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtSecondary43, m_Dns.lblSecondary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtSecondary43.Focus();
                        return Ret;
                    }
                    //IP_ADRの4オクテット目判定
                    if (errChk.IsNotErrInputData(m_Dns.txtSecondary44, m_Dns.lblSecondary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtSecondary44.Focus();
                        return Ret;
                    }

                    if (string.IsNullOrEmpty(m_Dns.txtSecondary41.Text) || string.IsNullOrEmpty(m_Dns.txtSecondary42.Text)
                        || string.IsNullOrEmpty(m_Dns.txtSecondary43.Text) || string.IsNullOrEmpty(m_Dns.txtSecondary44.Text))
                    {
                        string strHeader = MainDataList.HeaderCaptions[m_Dns.txtSecondary41.KeyName].Code2;
                        string ilitemHeader = "[" + strHeader + "]";
                        if (!string.IsNullOrEmpty(m_Dns.lblSecondary.Text))
                        {
                            ilitemHeader += "-[" + m_Dns.lblSecondary.Text + "]";
                        }
                        ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                        SSCommon.MessageWarning(ilitemHeader);
                        m_Dns.txtSecondary41.Focus();
                        return Ret;
                    }
                }

                // Multicast follows the same pattern as DNS. For device type 2, ClearTerminalData
                // has emptied these boxes, so this block is skipped.
                if (!(string.IsNullOrEmpty(m_Multi.txtAll41.Text) && string.IsNullOrEmpty(m_Multi.txtAll42.Text) && string.IsNullOrEmpty(m_Multi.txtAll43.Text) && string.IsNullOrEmpty(m_Multi.txtAll44.Text)))
                {
                    //マルチキャストアドレスの1オクテット目判定
                    if (errChk.IsNotErrInputData(m_Multi.txtAll41, m_Multi.lblMulticast.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Multi.txtAll41.Focus();
                        return Ret;
                    }
                    //マルチキャストアドレスの2オクテット目判定
                    if (errChk.IsNotErrInputData(m_Multi.txtAll42, m_Multi.lblMulticast.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Multi.txtAll42.Focus();
                        return Ret;
                    }
                    //マルチキャストアドレスの3オクテット目判定
                    if (errChk.IsNotErrInputData(m_Multi.txtAll43, m_Multi.lblMulticast.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Multi.txtAll43.Focus();
                        return Ret;
                    }
                    //マルチキャストアドレスの4オクテット目判定
                    if (errChk.IsNotErrInputData(m_Multi.txtAll44, m_Multi.lblMulticast.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Multi.txtAll44.Focus();
                        return Ret;
                    }


                    // A partly filled multicast address is rejected with the multicast label text,
                    // which ClearTerminalData may have changed for IX-MV or IX-DA devices.
                    if (string.IsNullOrEmpty(m_Multi.txtAll41.Text) || string.IsNullOrEmpty(m_Multi.txtAll42.Text)
                        || string.IsNullOrEmpty(m_Multi.txtAll43.Text) || string.IsNullOrEmpty(m_Multi.txtAll44.Text))
                    {
                        string strHeader = MainDataList.HeaderCaptions[m_Multi.txtAll41.KeyName].Code2;
                        string ilitemHeader = "[" + strHeader + "]";
                        if (!string.IsNullOrEmpty(m_Multi.lblMulticast.Text))
                        {
                            ilitemHeader += "-[" + m_Multi.lblMulticast.Text + "]";
                        }
                        ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                        SSCommon.MessageWarning(ilitemHeader);
                        m_Multi.txtAll41.Focus();
                        return Ret;
                    }
                }


                // The IPv4 NTP primary address is required when IPv4 is the chosen version;
                // otherwise it is checked only if it has text. The secondary address below is
                // always optional.
                if ((ipVer.Equals("1") || !string.IsNullOrEmpty(m_Ntp.txtAddressP4.Text)))
                {
                    //NTPサーバアドレス（プライマリ）
                    if (errChk.IsNotErrInputData(m_Ntp.txtAddressP4, m_Ntp.lblNtpServerP.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Ntp.txtAddressP4.Focus();
                        return Ret;
                    }

                }
                if (!string.IsNullOrEmpty(m_Ntp.txtAddressS4.Text))
                {
                    //NTPサーバアドレスのチェック（セコンダリ）
                    if (errChk.IsNotErrInputData(m_Ntp.txtAddressS4, m_Ntp.lblNtpServerS.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Ntp.txtAddressS4.Focus();
                        return Ret;
                    }

                }

                // The IPv6 address mirrors the IPv4 rule. It is required with IPv6 and method 2,
                // and otherwise checked only when it has text.
                if ((m_IpAddress.rbIpv6.Checked && strAddressSet.Equals("2")) || !string.IsNullOrEmpty(m_IpAddress.txtIpAddress6.Text))
                {
                    if (errChk.IsNotErrInputData(m_IpAddress.txtIpAddress6, m_IpAddress.lblIPv6.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtIpAddress6.Focus();
                        return Ret;
                    }

                }

                // The IPv6 gateway, DNS and multicast boxes are optional and are checked only when
                // they contain text.
                if (!string.IsNullOrEmpty(m_IpAddress.txtDefWay6.Text))
                {
                    //IPv6デフォルトゲートウェイのチェック
                    if (errChk.IsNotErrInputData(m_IpAddress.txtDefWay6, m_IpAddress.lblIPv6Def.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_IpAddress.txtDefWay6.Focus();
                        return Ret;
                    }
                
                }
                if (!string.IsNullOrEmpty(m_Dns.txtPrimary6.Text))
                {
                    //DNSサーバアドレス（プライマリ）IPv6アドレスのチェック
                    if (errChk.IsNotErrInputData(m_Dns.txtPrimary6, m_Dns.lblPrimary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtPrimary6.Focus();
                        return Ret;
                    }
                
                }
                if (!string.IsNullOrEmpty(m_Dns.txtSecondary6.Text))
                {
                    //DNSサーバアドレス（セコンダリ）IPv6アドレスのチェック
                    if (errChk.IsNotErrInputData(m_Dns.txtSecondary6, m_Dns.lblSecondary.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Dns.txtSecondary6.Focus();
                        return Ret;
                    }
                
                }
                if (!string.IsNullOrEmpty(m_Multi.txtAll6.Text))
                {
                    //マルチキャストアドレスIPv6アドレスのチェック
                    if (errChk.IsNotErrInputData(m_Multi.txtAll6, m_Multi.lblMulticast.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Multi.txtAll6.Focus();
                        return Ret;
                    }
                
                }

                // The IPv6 NTP primary address is required when IPv6 is chosen, mirroring the IPv4
                // rule above.
                if ((ipVer.Equals("2") || !string.IsNullOrEmpty(m_Ntp.txtAddressP6.Text)))
                {
                    //NTPサーバアドレスのチェック（プライマリ）IPv6アドレスのチェック
                    if (errChk.IsNotErrInputData(m_Ntp.txtAddressP6, m_Ntp.lblNtpServerP.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Ntp.txtAddressP6.Focus();
                        return Ret;
                    }

                }
                if (!string.IsNullOrEmpty(m_Ntp.txtAddressS6.Text))
                {
                    //NTPサーバアドレスのチェック（セコンダリ）IPv6アドレスのチェック
                    if (errChk.IsNotErrInputData(m_Ntp.txtAddressS6, m_Ntp.lblNtpServerS.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Ntp.txtAddressS6.Focus();
                        return Ret;
                    }
                
                }

                // The interval box is validated unless the combo's selected value is -1. This test
                // reads the combo's value, not the label visibility that IsSaveTerminalData uses.
                string helthCheckTimer = SSCommon.TryParseString(m_Sip.cmbHelthCheckTimer.SelectedValue);
                if (!helthCheckTimer.Equals("-1"))
                {
                    //SIPヘルスチェック送信間隔のチェック
                    if (errChk.IsNotErrInputData(m_Sip.txtUnSend, m_Sip.lblHelthCheckTimer.Text, ref Msg) == false)
                    {
                        SSCommon.MessageWarning(Msg);
                        m_Sip.txtUnSend.Focus();
                        return Ret;
                    }
                }

                /*① 1系音声RTP受信ポート番号*/
                if (errChk.IsNotErrInputData(m_Sound.txtSound1Start, m_Sound.lblSound1Start.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Sound.txtSound1Start.Focus();
                    return Ret;
                }
                // Audio ports are always checked, with no test of Enabled: first the start, then
                // the end, then the pair.
                if (errChk.IsNotErrInputData(m_Sound.txtSound1End, m_Sound.lblSound1End.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Sound.txtSound1End.Focus();
                    return Ret;
                }
                // A true result from IsNotDuplication is treated as a failure. The warning is
                // built like the gateway message, from the end box's key caption and label, and
                // focus goes to the end box.
                if (errChk.IsNotDuplication(m_Sound.txtSound1Start.Text, m_Sound.txtSound1End.Text))
                {
                    string strHeader = MainDataList.HeaderCaptions[m_Sound.txtSound1End.KeyName].Code2;
                    string ilitemHeader = "[" + strHeader + "]";
                    if (!string.IsNullOrEmpty(m_Sound.lblSound1End.Text))
                    {
                        ilitemHeader += "-[" + m_Sound.lblSound1End.Text + "]";
                    }
                    ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                    SSCommon.MessageWarning(ilitemHeader);
                    m_Sound.txtSound1End.Focus();
                    return Ret;
                }

                /*② 2系音声RTP受信ポート番号*/
                if (errChk.IsNotErrInputData(m_Sound.txtSound2Start, m_Sound.lblSound2Start.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Sound.txtSound2Start.Focus();
                    return Ret;
                }
                if (errChk.IsNotErrInputData(m_Sound.txtSound2End, m_Sound.lblSound2End.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Sound.txtSound2End.Focus();
                    return Ret;
                }
                // The second audio range gets the same start, end and pair checks, and its warning
                // is tied to the stream 2 end box.
                if (errChk.IsNotDuplication(m_Sound.txtSound2Start.Text, m_Sound.txtSound2End.Text))
                {
                    string strHeader = MainDataList.HeaderCaptions[m_Sound.txtSound2End.KeyName].Code2;
                    string ilitemHeader = "[" + strHeader + "]";
                    if (!string.IsNullOrEmpty(m_Sound.lblSound2End.Text))
                    {
                        ilitemHeader += "-[" + m_Sound.lblSound2End.Text + "]";
                    }
                    ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                    SSCommon.MessageWarning(ilitemHeader);
                    m_Sound.txtSound2End.Focus();
                    return Ret;
                }

                /* ①映像1系RTP受信ポート番号 */
                if (m_Image.txtVideo1Start.Enabled && errChk.IsNotErrInputData(m_Image.txtVideo1Start, m_Image.lblVideo1Start.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Image.txtVideo1Start.Focus();
                    return Ret;
                }
                // Video port checks run only for enabled boxes. ClearTerminalData disables all
                // four for device type 2, so those devices skip these checks.
                if (m_Image.txtVideo1End.Enabled && errChk.IsNotErrInputData(m_Image.txtVideo1End, m_Image.lblVideo1End.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Image.txtVideo1End.Focus();
                    return Ret;
                }
                // The pair check needs both boxes of the stream enabled, so a range with one
                // disabled box is never compared.
                if (m_Image.txtVideo1Start.Enabled && m_Image.txtVideo1End.Enabled && errChk.IsNotDuplication(m_Image.txtVideo1Start.Text, m_Image.txtVideo1End.Text))
                {
                    string strHeader = MainDataList.HeaderCaptions[m_Image.txtVideo1End.KeyName].Code2;
                    string ilitemHeader = "[" + strHeader + "]";
                    if (!string.IsNullOrEmpty(m_Image.lblVideo1End.Text))
                    {
                        ilitemHeader += "-[" + m_Image.lblVideo1End.Text + "]";
                    }
                    ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                    SSCommon.MessageWarning(ilitemHeader);
                    m_Image.txtVideo1End.Focus();
                    return Ret;
                }

                /* ②映像2系RTP受信ポート番号 */
                if (m_Image.txtVideo2Start.Enabled && errChk.IsNotErrInputData(m_Image.txtVideo2Start, m_Image.lblVideo2Start.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Image.txtVideo2Start.Focus();
                    return Ret;
                }
                if (m_Image.txtVideo2End.Enabled && errChk.IsNotErrInputData(m_Image.txtVideo2End, m_Image.lblVideo2End.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Image.txtVideo2End.Focus();
                    return Ret;
                }
                if (m_Image.txtVideo2Start.Enabled && m_Image.txtVideo2End.Enabled && errChk.IsNotDuplication(m_Image.txtVideo2Start.Text, m_Image.txtVideo2End.Text))
                {
                    string strHeader = MainDataList.HeaderCaptions[m_Image.txtVideo2End.KeyName].Code2;
                    string ilitemHeader = "[" + strHeader + "]";
                    if (!string.IsNullOrEmpty(m_Image.lblVideo2End.Text))
                    {
                        ilitemHeader += "-[" + m_Image.lblVideo2End.Text + "]";
                    }
                    ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                    SSCommon.MessageWarning(ilitemHeader);
                    m_Image.txtVideo2End.Focus();
                    return Ret;
                }

                /* SIPｼｸﾞﾅﾘﾝｸﾞﾎﾟｰﾄ番号*/
                if (errChk.IsNotErrInputData(m_Sip.txtSIPSigPort, m_Sip.lblSipSigPort.Text, ref Msg) == false)
                {
                    // The SIP signaling port is always checked, whatever the device type.
                    SSCommon.MessageWarning(Msg);
                    m_Sip.txtSIPSigPort.Focus();
                    return Ret;
                }
                // The I-picture intervals are skipped while disabled, which ClearTerminalData does
                // for device types other than 1.
                if (m_Image.txtIPicture.Enabled && errChk.IsNotErrInputData(m_Image.txtIPicture, m_Image.lblIPicture1.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Image.txtIPicture.Focus();
                    return Ret;
                }
                if (m_Image.txtIPicture2.Enabled && errChk.IsNotErrInputData(m_Image.txtIPicture2, m_Image.lblIPicture2.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Image.txtIPicture2.Focus();
                    return Ret;
                }
                if (errChk.IsNotErrInputData(m_Sound.txtRtpIdle, m_Sound.lblRtpIdle.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Sound.txtRtpIdle.Focus();
                    return Ret;
                }
                // The accumulation counts are parsed from the combo texts and compared. With a
                // play-start count of 10 and a maximum of 8, the warning is shown and focus goes
                // to cmbReStart; equal counts pass. The message uses the caption of txtRtpIdle's
                // key and label17's text, and adds the label part without testing whether it is
                // empty.
                int iMaxNum = SSCommon.TryParseInt32(m_Sound.cmbMaxPacket.Text);
                int iStartNum = SSCommon.TryParseInt32(m_Sound.cmbReStart.Text);
                if (iStartNum > iMaxNum)
                {
                    string strHeader = MainDataList.HeaderCaptions[m_Sound.txtRtpIdle.KeyName].Code2;
                    string ilitemHeader = "[" + strHeader + "]";
                    ilitemHeader += "-[" + m_Sound.label17.Text + "]";
                    
                        
                    ilitemHeader = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", ilitemHeader);

                    SSCommon.MessageWarning(ilitemHeader);
                    m_Sound.cmbReStart.Focus();
                    return Ret;
                }

                // The VLAN ID, the two NTP ports and the sync interval are always checked,
                // regardless of Enabled or any other setting.
                if (errChk.IsNotErrInputData(m_Packet.txtVlanId, m_Packet.lblVlanID.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Packet.txtVlanId.Focus();
                    return Ret;
                }
                if (errChk.IsNotErrInputData(m_Ntp.txtPortP, m_Ntp.lblNtpServerPortP.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Ntp.txtPortP.Focus();
                    return Ret;
                }
                if (errChk.IsNotErrInputData(m_Ntp.txtPortS, m_Ntp.lblNtpServerPortS.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Ntp.txtPortS.Focus();
                    return Ret;
                }
                if (errChk.IsNotErrInputData(m_Ntp.txtInterval, m_Ntp.lblInterval.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Ntp.txtInterval.Focus();
                    return Ret;
                }
                if (errChk.IsNotErrInputData(m_Packet.txtTosSound, m_Packet.lblTosSound.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Packet.txtTosSound.Focus();
                    return Ret;
                }
                // After its check passes, an empty ToS box is filled with 0x00, so an
                // IsSaveTerminalData call afterwards stores 0x00 instead of an empty value. The
                // fill stays on screen even if a later ToS check fails and the method returns
                // false.
                if(string.IsNullOrEmpty(m_Packet.txtTosSound.Text)){
                    m_Packet.txtTosSound.Text = "0x00";
                }
                // The video ToS box is checked even when it is disabled. For device types 2 and 3,
                // ClearTerminalData has cleared it, so it becomes 0x00 here if its check accepts
                // the empty text.
                if (errChk.IsNotErrInputData(m_Packet.txtTosVideo, m_Packet.LblTosVideo.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Packet.txtTosVideo.Focus();
                    return Ret;
                }
                if (string.IsNullOrEmpty(m_Packet.txtTosVideo.Text))
                {
                    m_Packet.txtTosVideo.Text = "0x00";
                }
                if (errChk.IsNotErrInputData(m_Packet.txtTosSIP, m_Packet.lblTosSIP.Text, ref Msg) == false)
                {
                    SSCommon.MessageWarning(Msg);
                    m_Packet.txtTosSIP.Focus();
                    return Ret;
                }
                if (string.IsNullOrEmpty(m_Packet.txtTosSIP.Text))
                {
                    m_Packet.txtTosSIP.Text = "0x00";
                }


                // Reached only after every check has passed and every empty ToS box has been set
                // to 0x00.
                Ret = true;
            }
            catch (Exception e)
            {

                throw e;
            }
            return Ret;
        }

        public bool IsConsistency()
        {
            // Warns and returns false at the first line in another setting file whose stored
            // source address equals the one entered for the checked IP version. Returns true when
            // no line matches. Exceptions, such as a file that cannot be read, are rethrown.
            bool Ret = false;
            try
            {
                var terminal = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                // Only *.txt files directly inside the Setting folder under
                // SSCommon.m_LoadSystemDirectry are scanned; subfolders are not searched.
                string Path = SSCommon.m_LoadSystemDirectry + "\\" + "Setting";
                string SearchPat = "*.txt";
                foreach (string fName in System.IO.Directory.GetFiles(Path, SearchPat, System.IO.SearchOption.TopDirectoryOnly))
                {
                    string strFullName = SSCommon.TryParseString(fName);
                   

                    // The file this terminal was loaded from is skipped, so its own address is
                    // never reported as a duplicate of itself. The full paths are compared, so
                    // LoadDirectry may be spelled with other separators than the listed file.
                    if (!(System.IO.Path.GetFullPath(terminal.TerminalData["LoadDirectry"]).Equals(System.IO.Path.GetFullPath(strFullName))))
                    {
                        // Each file is read in full with SSCommon.m_FileFormatEncoding before its
                        // lines are scanned.
                        string[] Input = System.IO.File.ReadAllLines(strFullName, SSCommon.m_FileFormatEncoding);
                        for (int i = 0; i < Input.Length; i++)
                        {
                            // Empty lines and lines starting with # are skipped. The empty test
                            // comes first, so Substring only sees lines that have at least one
                            // character.
                            if (Input[i] != string.Empty && !Input[i].Substring(0, 1).Equals("#"))
                            {
                                /*key・内容取得*/

                                string keyData = string.Empty;
                                string valueData = string.Empty;
                                // SubStringKeyValue splits the line into keyData and valueData.
                                // Only the keys NE_IPV4_SRC_ADDR and NE_IPV6_SRC_ADDR are
                                // compared, and every other key falls through the switch.
                                SSCommon.SubStringKeyValue(Input[i], ref keyData, ref valueData);
                                string eqData = string.Empty;
                                switch (keyData)
                                {
                                    #region NE_IPV4_SRC_ADDR
                                    case "NE_IPV4_SRC_ADDR":
                                        if (m_IpAddress.rbIpv4.Checked)
                                        {
                                            eqData = string.Empty;
                                            eqData += m_IpAddress.txtIpAddress41.Text;
                                            eqData += "." + m_IpAddress.txtIpAddress42.Text;
                                            eqData += "." + m_IpAddress.txtIpAddress43.Text;
                                            eqData += "." + m_IpAddress.txtIpAddress44.Text;
                                            // When every octet is empty, the joined text is three
                                            // dots, and removing the dots leaves an empty string.
                                            // An unset address therefore never counts as a
                                            // duplicate.
                                            if (!(eqData.Replace(".", "").Equals("")) && eqData.Equals(valueData))
                                            {
                                                SSCommon.MessageWarning(MessageCommon.MsgErrOverlapIpAddress);
                                                Ret = false;
                                                return Ret;
                                            }
                                        }
                                        break;
                                    #endregion

                                    case "NE_IPV6_SRC_ADDR":
                                        // The IPv6 comparison runs only when IPv6 is checked. It
                                        // uses the text exactly as entered and skips an empty box.
                                        if (m_IpAddress.rbIpv6.Checked)
                                        {
                                            eqData = m_IpAddress.txtIpAddress6.Text;
                                            if (!string.IsNullOrEmpty(eqData) && eqData.Equals(valueData))
                                            {
                                                SSCommon.MessageWarning(MessageCommon.MsgErrOverlapIpAddress);
                                                Ret = false;
                                                return Ret;
                                            }
                                        }
                                        break;
                                }

                            }

                        }
                    }

                }
                Ret = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Ret;
        }

        /// <summary>
        /// Compares the entered source addresses with the stored NE_IPV4_SRC_ADDR and
        /// NE_IPV6_SRC_ADDR. For each one that differs it calls SSCommon.ChangeIPAddress, passing 5
        /// with the IPv4 text and 6 with the IPv6 text.
        /// </summary>
        public void UpdateIPAddress()
        {
            try
            {
                var terminal = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                string Ip;
                Ip = String.Empty;
                // The IPv4 text is built only when the first octet has text; octets 10, 0, 0, 5
                // give 10.0.0.5. If the first octet is empty, the address is an empty string, even
                // when the other octets are filled.
                if (!string.IsNullOrEmpty(m_IpAddress.txtIpAddress41.Text))
                {
                    Ip = m_IpAddress.txtIpAddress41.Text;
                    Ip += "." + m_IpAddress.txtIpAddress42.Text;
                    Ip += "." + m_IpAddress.txtIpAddress43.Text;
                    Ip += "." + m_IpAddress.txtIpAddress44.Text;
                }
                // No call is made when the address is unchanged.
                if (!terminal.TerminalData["NE_IPV4_SRC_ADDR"].Equals(Ip))
                {
                    SSCommon.ChangeIPAddress(SSCommon.m_TerminalNumber, Ip, 5);
                }

                string ipv6;
                ipv6 = m_IpAddress.txtIpAddress6.Text;
                // The IPv6 text is compared exactly as entered, and an empty box counts as the
                // empty address.
                if (!terminal.TerminalData["NE_IPV6_SRC_ADDR"].Equals(ipv6))
                {
                    SSCommon.ChangeIPAddress(SSCommon.m_TerminalNumber, ipv6, 6);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Copies the current terminal's stored values into every input, then sets which inputs are
        /// enabled for its BI_DEVICE_TYPE. The method is public and the panels persist between
        /// calls, so a later call starts from the Enabled and Text states left by the previous one.
        /// ControlsEnabled and the device type branches below set those states again.
        /// </summary>
        public void ClearTerminalData()
        {
            try
            {
                var terminal = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                // SSCommon.ControlUpdateValue is false while the values are copied in and is set
                // back to true at the end of the method.
                SSCommon.ControlUpdateValue = false;
                // Both radio buttons receive the stored version as their Value. The test below
                // then sets Checked: 1 selects IPv4, and any other value selects IPv6.
                m_IpAddress.rbIpv4.Value = terminal.TerminalData["NE_IP_VERSION"];
                m_IpAddress.rbIpv6.Value = terminal.TerminalData["NE_IP_VERSION"];

                if (terminal.TerminalData["NE_IP_VERSION"].Equals("1"))
                {
                    m_IpAddress.rbIpv4.Checked = true;
                    m_IpAddress.rbIpv6.Checked = false;

                    // The stored method key is looked up in the chosen version's dictionary, and
                    // its display text goes into that combo. The other version's combo is reset to
                    // its first entry.
                    m_IpAddress.cmbIpv4.Text = ComboBoxItems.AddressSetMethod[terminal.TerminalData["NE_ADDRESS_SET_METHOD"]];
                    m_IpAddress.cmbIpv6.SelectedIndex = 0;

                }
                else 
                {
                    m_IpAddress.rbIpv4.Checked = false;
                    m_IpAddress.rbIpv6.Checked = true;

                    m_IpAddress.cmbIpv4.SelectedIndex = 0;
                    m_IpAddress.cmbIpv6.Text = ComboBoxItems.AddressSetMethodV6[terminal.TerminalData["NE_ADDRESS_SET_METHOD"]];
                }


                /* ①IP ADDRESS */
                
                m_IpAddress.txtIpAddress41.Text = terminal.TerminalData["NE_IPV4_SRC_ADDR_1"];
                m_IpAddress.txtIpAddress42.Text = terminal.TerminalData["NE_IPV4_SRC_ADDR_2"];
                m_IpAddress.txtIpAddress43.Text = terminal.TerminalData["NE_IPV4_SRC_ADDR_3"];
                m_IpAddress.txtIpAddress44.Text = terminal.TerminalData["NE_IPV4_SRC_ADDR_4"];
                m_IpAddress.txtSubMask41.Text = terminal.TerminalData["NE_SUBNET_MASK_1"];
                m_IpAddress.txtSubMask42.Text = terminal.TerminalData["NE_SUBNET_MASK_2"];
                m_IpAddress.txtSubMask43.Text = terminal.TerminalData["NE_SUBNET_MASK_3"];
                m_IpAddress.txtSubMask44.Text = terminal.TerminalData["NE_SUBNET_MASK_4"];
                m_IpAddress.txtDefWay41.Text = terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_1"];
                m_IpAddress.txtDefWay42.Text = terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_2"];
                m_IpAddress.txtDefWay43.Text = terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_3"];
                m_IpAddress.txtDefWay44.Text = terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY_4"];
                m_IpAddress.txtIpAddress6.Text = terminal.TerminalData["NE_IPV6_SRC_ADDR"];
                m_IpAddress.txtDefWay6.Text = terminal.TerminalData["NE_IPV6_DEFAULT_GATEWAY"];

                m_Dns.txtPrimary41.Text = terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_1"];
                m_Dns.txtPrimary42.Text = terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_2"];
                m_Dns.txtPrimary43.Text = terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_3"];
                m_Dns.txtPrimary44.Text = terminal.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_4"];
                m_Dns.txtPrimary6.Text = terminal.TerminalData["NE_IPV6_PRIMARY_DNS_ADDR"];

                m_Dns.txtSecondary41.Text = terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_1"];
                m_Dns.txtSecondary42.Text = terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_2"];
                m_Dns.txtSecondary43.Text = terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_3"];
                m_Dns.txtSecondary44.Text = terminal.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_4"];
                m_Dns.txtSecondary6.Text = terminal.TerminalData["NE_IPV6_SECONDARY_DNS_ADDR"];
                

                /* SIP設定】登録処理*/
                m_Sip.txtSIPSigPort.Text = terminal.TerminalData["NE_SIP_SIGNALING_PORT"];
                // -1 selects index 0 and hides the interval box. Any other value selects index 1,
                // shows the box and puts the value in it. On the -1 branch the box keeps whatever
                // text it already had.
                if (terminal.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"].Equals("-1"))
                {
                    m_Sip.cmbHelthCheckTimer.SelectedIndex = 0;
                    m_Sip.txtUnSend.Visible = false;
                    m_Sip.lblUnSend.Visible = false;
                }
                else 
                {
                    m_Sip.cmbHelthCheckTimer.SelectedIndex = 1;
                    m_Sip.txtUnSend.Visible = true;
                    m_Sip.lblUnSend.Visible = true;
                    m_Sip.txtUnSend.Text = terminal.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"];
                }


                m_Multi.txtAll41.Text = terminal.TerminalData["NE_MCAST_IPV4_ADDR_1"];
                m_Multi.txtAll42.Text = terminal.TerminalData["NE_MCAST_IPV4_ADDR_2"];
                m_Multi.txtAll43.Text = terminal.TerminalData["NE_MCAST_IPV4_ADDR_3"];
                m_Multi.txtAll44.Text = terminal.TerminalData["NE_MCAST_IPV4_ADDR_4"];
                m_Multi.txtAll6.Text = terminal.TerminalData["NE_MCAST_IPV6_ADDR"];
                // The device type key is resolved through MainDataList.DeviceTypes. IX-MV and
                // IX-DA each get their own multicast label text, and any other type keeps the
                // current label.
                string strDeviceType = MainDataList.DeviceTypes[terminal.TerminalData["BI_DEVICE_TYPE"]].KeyName;
                switch (strDeviceType)
                {
                    case ("IX-MV"):
                        m_Multi.lblMulticast.Text = BraveBex.Commons.SSConstLanguage.LanguageData.NeLblMultiText_1;
                        break;
                    case ("IX-DA"):
                        m_Multi.lblMulticast.Text = BraveBex.Commons.SSConstLanguage.LanguageData.NeLblMultiText_2;
                        break;
                }
                //ICCS HD-SR
                var dics = ComboBoxItems.VideoEncorder;
                // Stored keys are turned into display text with GetDicsValue, the reverse of the
                // GetDicsStringKey step in IsSaveTerminalData.
                m_Image.cmbCoding.Text = SSCommon.GetDicsValue(dics, terminal.TerminalData["NE_VIDEO_1_ENCODER"]);
                var dics2 = ComboBoxItems.VideoResolution;
                m_Image.cmbResolution.Text = SSCommon.GetDicsValue(dics2, terminal.TerminalData["NE_VIDEO_1_RESOLUTION"]);

                m_Image.cmbImage.Text = terminal.TerminalData["NE_VIDEO_1_JPEG_QUALTIY"];
                var dics3 = ComboBoxItems.VideoH264;
                m_Image.cmbProfile.Text = SSCommon.GetDicsValue(dics3, terminal.TerminalData["NE_VIDEO_1_H264_QUALTIY"]);

                m_Image.cmbFrame.Text = terminal.TerminalData["NE_VIDEO_1_FRAMERATE"];
                m_Image.cmbBit.Text = terminal.TerminalData["NE_VIDEO_1_BITRATE"];
                // For dual stream, a stored 1 checks rbUse and any other value checks rbNotUse.
                m_Image.rbUse.Value = terminal.TerminalData["NE_VIDEO_DUAL_STREAM"];
                m_Image.rbNotUse.Value = terminal.TerminalData["NE_VIDEO_DUAL_STREAM"];

                if (terminal.TerminalData["NE_VIDEO_DUAL_STREAM"].Equals("1"))
                {
                    m_Image.rbUse.Checked = true;
                }
                else
                {
                    m_Image.rbNotUse.Checked = true;
                }
                m_Image.txtIPicture.Text = terminal.TerminalData["NE_VIDEO_1_I_PICTURE_INTERVAL"];


                /* 2系 */
                var dics4 = ComboBoxItems.VideoEncorder;
                m_Image.cmbCoding2.Text = SSCommon.GetDicsValue(dics4, terminal.TerminalData["NE_VIDEO_2_ENCODER"]);
                var dics5 = ComboBoxItems.VideoResolution;
                m_Image.cmbResolution2.Text = SSCommon.GetDicsValue(dics5, terminal.TerminalData["NE_VIDEO_2_RESOLUTION"]);

                m_Image.cmbImage2.Text = terminal.TerminalData["NE_VIDEO_2_JPEG_QUALTIY"];
                var dics6 = ComboBoxItems.VideoH264;
                m_Image.cmbProfile2.Text = SSCommon.GetDicsValue(dics6, terminal.TerminalData["NE_VIDEO_2_H264_QUALTIY"]);

                m_Image.cmbFrame2.Text = terminal.TerminalData["NE_VIDEO_2_FRAMERATE"];
                m_Image.cmbBit2.Text = terminal.TerminalData["NE_VIDEO_2_BITRATE"];
                m_Image.txtIPicture2.Text = terminal.TerminalData["NE_VIDEO_2_I_PICTURE_INTERVAL"];

                m_Image.txtVideo1Start.Text = terminal.TerminalData["NE_VIDEO_RTP_START_PORT_1"];
                m_Image.txtVideo1End.Text = terminal.TerminalData["NE_VIDEO_RTP_END_PORT_1"];
                m_Image.txtVideo2Start.Text = terminal.TerminalData["NE_VIDEO_RTP_START_PORT_2"];
                m_Image.txtVideo2End.Text = terminal.TerminalData["NE_VIDEO_RTP_END_PORT_2"];

                /* Sound */
                m_Sound.rbAlaw.Value = terminal.TerminalData["NE_AUDIO_ENCODER"];
                m_Sound.rbUlaw.Value = terminal.TerminalData["NE_AUDIO_ENCODER"];
                // For the audio encoder, a stored 2 checks rbAlaw and any other value checks
                // rbUlaw, matching the mapping used when saving.
                if (terminal.TerminalData["NE_AUDIO_ENCODER"].Equals("2"))
                {
                    m_Sound.rbAlaw.Checked = true;
                }
                else 
                {
                    m_Sound.rbUlaw.Checked = true;
                }
                
                m_Sound.cmbRtpSend.Text = terminal.TerminalData["NE_RTP_SEND_INTERVAL"];
                m_Sound.txtRtpIdle.Text = terminal.TerminalData["NE_RTP_IDLE_NOTICE_TIMER"];
                m_Sound.cmbMax.Text = terminal.TerminalData["NE_DELAY_MAX_LIMIT"];
                m_Sound.cmbReStart.Text = terminal.TerminalData["NE_PLAY_START_ACCUMELATION_PKT"];
                m_Sound.cmbMaxPacket.Text = terminal.TerminalData["NE_MAX_ACCUMELATION_PKT"];
                m_Sound.txtSound1Start.Text = terminal.TerminalData["NE_AUDIO_RTP_START_PORT_1"];
                m_Sound.txtSound1End.Text = terminal.TerminalData["NE_AUDIO_RTP_END_PORT_1"];
                m_Sound.txtSound2Start.Text = terminal.TerminalData["NE_AUDIO_RTP_START_PORT_2"];
                m_Sound.txtSound2End.Text = terminal.TerminalData["NE_AUDIO_RTP_END_PORT_2"];


                /*パケット優先*/
                m_Packet.txtTosSound.Text = terminal.TerminalData["NE_AUDIO_TOS_VALUE"];
                m_Packet.txtTosVideo.Text = terminal.TerminalData["NE_VIDEO_TOS_VALUE"];
                m_Packet.txtTosSIP.Text = terminal.TerminalData["NE_SIP_TOS_VALUE"];
                var dics7 = ComboBoxItems.VlanSetting;
                m_Packet.cmbVlan.Text = SSCommon.GetDicsValue(dics7, terminal.TerminalData["NE_VLAN_SETTING"]);
                m_Packet.txtVlanId.Text = terminal.TerminalData["NE_VLAN_ID"];
                m_Packet.cmbVlanPriorty.Text = terminal.TerminalData["NE_VLAN_PRIORITY"];

                /*NTP*/
                m_Ntp.txtAddressP4.Text = terminal.TerminalData["NE_NTP_PRIMARY_SERVER_IPV4_ADDR"];
                m_Ntp.txtAddressP6.Text = terminal.TerminalData["NE_NTP_PRIMARY_SERVER_IPV6_ADDR"];
                m_Ntp.txtPortP.Text = terminal.TerminalData["NE_NTP_PRIMARY_PORT"];
                m_Ntp.txtAddressS4.Text = terminal.TerminalData["NE_NTP_SECONDARY_SERVER_IPV4_ADDR"];
                m_Ntp.txtAddressS6.Text = terminal.TerminalData["NE_NTP_SECONDARY_SERVER_IPV6_ADDR"];
                m_Ntp.txtPortS.Text = terminal.TerminalData["NE_NTP_SECONDARY_PORT"];
                m_Ntp.txtInterval.Text = terminal.TerminalData["NE_NTP_SYNC_INTERVAL"];

                // ControlsEnabled runs for each panel first. The device type branches after it
                // then override specific inputs, so their settings take precedence.
                SSCommon.ControlsEnabled(m_IpAddress, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Dns, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Image, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Sip, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Multi, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Sound, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Packet, terminal.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(m_Ntp, terminal.TerminalData["BI_DEVICE_TYPE"]);

                //タイプが1以外の場合はICCS HD-SRは変更不可
                if (!terminal.TerminalData["BI_DEVICE_TYPE"].Equals("1"))
                {
                    // For device types other than 1, every stream setting and both I-picture boxes
                    // are disabled, which also makes IsInputData skip the I-picture checks.
                    m_Image.cmbCoding.Enabled = false;
                    m_Image.cmbResolution.Enabled = false;
                    m_Image.cmbImage.Enabled = false;
                    m_Image.cmbProfile.Enabled = false;
                    m_Image.cmbFrame.Enabled = false;
                    m_Image.cmbBit.Enabled = false;
                    m_Image.rbUse.Enabled = false;
                    m_Image.rbNotUse.Enabled = false;
                    m_Image.cmbCoding2.Enabled = false;
                    m_Image.cmbResolution2.Enabled = false;
                    m_Image.cmbImage2.Enabled = false;
                    m_Image.cmbProfile2.Enabled = false;
                    m_Image.cmbFrame2.Enabled = false;
                    m_Image.cmbBit2.Enabled = false;
                    m_Image.txtIPicture.Enabled = false;
                    m_Image.txtIPicture2.Enabled = false;
                }
                // Devices whose type differs from SSCommon.FormatDeviceType("IX-DA") have all
                // stream settings cleared and both dual stream buttons unchecked.
                // IsSaveTerminalData then stores empty text for the plain-text fields and 2 for
                // dual stream.
                if (!SSCommon.FormatDeviceType("IX-DA").Equals(terminal.TerminalData["BI_DEVICE_TYPE"]))
                {
                    m_Image.cmbCoding.Text = null;
                    m_Image.cmbResolution.Text = null;
                    m_Image.cmbImage.Text = null;
                    m_Image.cmbProfile.Text = null;
                    m_Image.cmbFrame.Text = null;
                    m_Image.cmbBit.Text = null;
                    m_Image.rbUse.Checked = false;
                    m_Image.rbNotUse.Checked = false;
                    m_Image.cmbCoding2.Text = null;
                    m_Image.cmbResolution2.Text = null;
                    m_Image.cmbImage2.Text = null;
                    m_Image.cmbProfile2.Text = null;
                    m_Image.cmbFrame2.Text = null;
                    m_Image.cmbBit2.Text = null;
                    m_Image.txtIPicture.Text = null;
                    m_Image.txtIPicture2.Text = null;
                }

                //タイプが2の場合はリアルタイム映像用画像のＲＴＰ受信ポート番号と
                //マルチキャストアドレスは変更不可
                if (terminal.TerminalData["BI_DEVICE_TYPE"].Equals("2"))
                {

                    // Type 2 disables and empties the video ports, the multicast boxes and the
                    // video ToS box. IsInputData then skips the port checks and the multicast
                    // block, and fills the empty video ToS with 0x00 if its check accepts the
                    // empty box.
                    m_Image.txtVideo1Start.Enabled = false;
                    m_Image.txtVideo1End.Enabled = false;
                    m_Image.txtVideo2Start.Enabled = false;
                    m_Image.txtVideo2End.Enabled = false;
                    m_Packet.txtTosVideo.Enabled = false;
                    m_Image.txtVideo1Start.Text = null;
                    m_Image.txtVideo1End.Text = null;
                    m_Image.txtVideo2Start.Text = null;
                    m_Image.txtVideo2End.Text = null;
                    m_Multi.txtAll41.Enabled = false;
                    m_Multi.txtAll42.Enabled = false;
                    m_Multi.txtAll43.Enabled = false;
                    m_Multi.txtAll44.Enabled = false;
                    m_Multi.txtAll6.Enabled = false;
                    m_Multi.txtAll41.Text = null;
                    m_Multi.txtAll42.Text = null;
                    m_Multi.txtAll43.Text = null;
                    m_Multi.txtAll44.Text = null;
                    m_Multi.txtAll6.Text = null;
                    m_Packet.txtTosVideo.Text = null;
                    
                }
                //タイプが3の場合はＴｏＳ値（映像）は変更不可
                else if (terminal.TerminalData["BI_DEVICE_TYPE"].Equals("3"))
                {
                    // Type 3 disables and empties only the video ToS box, and re-enables the ports
                    // and multicast boxes. This undoes a type 2 state left on these controls by an
                    // earlier call.
                    m_Packet.txtTosVideo.Enabled = false;
                    m_Image.txtVideo1Start.Enabled = true;
                    m_Image.txtVideo1End.Enabled = true;
                    m_Image.txtVideo2Start.Enabled = true;
                    m_Image.txtVideo2End.Enabled = true;
                    m_Multi.txtAll41.Enabled = true;
                    m_Multi.txtAll42.Enabled = true;
                    m_Multi.txtAll43.Enabled = true;
                    m_Multi.txtAll44.Enabled = true;
                    m_Multi.txtAll6.Enabled = true;
                    m_Packet.txtTosVideo.Text = null;
                    
                }
                else 
                {
                    // Every other type gets the video ToS box enabled, while the ports and
                    // multicast boxes keep whatever ControlsEnabled set.
                    m_Packet.txtTosVideo.Enabled = true;
                }
                SSCommon.ControlUpdateValue = true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 入力フォーカスセット処理
        /// </summary>
        public void SetControlFocus(string strKey)
        {
            // Scrolls the screen so the panel holding the given key is at the top; keys not listed
            // leave the screen scrolled to the top. The reset to 0,0 comes first because scrolling
            // moves child controls. A panel's Location.Y equals its layout offset only while the
            // scroll position is at the origin.
            try
            {
                // スクロール位置リセット
                this.AutoScrollPosition = new Point(0, 0);

                // Each case names the first key of one panel, and that panel's Y becomes the
                // scroll position. For the DNS panel, that Y is the title height plus the address
                // panel's height.
                switch (strKey)
                {
                    // IPアドレス設定
                    case "NE_ADDRESS_SET_METHOD":       //IPｱﾄﾞﾚｽ設定方法
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_IpAddress.Location.Y);

                        break;
                    // DNS設定
                    case "NE_IPV4_PRIMARY_DNS_ADDR_1":  //ﾌﾟﾗｲﾏﾘ
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Dns.Location.Y);

                        break;
                    // SIP
                    case "NE_SIP_SIGNALING_PORT":       //SIPｼｸﾞﾅﾘﾝｸﾞﾎﾟｰﾄ番号
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Sip.Location.Y);

                        break;
                    // Multi
                    case "NE_MCAST_IPV4_ADDR_1":        //ｲｰｻﾈｯﾄﾏﾙﾁｷｬｽﾄ（すべて）
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Multi.Location.Y);

                        break;
                    // Image
                    case "NE_VIDEO_1_ENCODER":          //動画ストリームエンコーダ（１）
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Image.Location.Y);

                        break;
                    // Sound
                    case "NE_AUDIO_ENCODER":            //音声符号形式
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Sound.Location.Y);

                        break;
                    // Packet
                    case "NE_AUDIO_TOS_VALUE":          //音声パケットTOS値
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Packet.Location.Y);

                        break;
                    // NTP
                    case "NE_NTP_PRIMARY_SERVER_IPV4_ADDR":
                        // スクロールして項目が表示される位置を設定
                        this.AutoScrollPosition = new Point(0, m_Ntp.Location.Y);

                        break;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
