/*
 * Drives an analog-output module through offset and gain adjustment from a Windows Forms dialog
 * built on OffsetGainDlg. Initialize runs the base setup for the DA group, then shiftMode, which
 * reads the module mode, asks the user, and switches the module into offset-gain mode before
 * OnInitDialog runs. On Load the dialog reads the module error code and clears any error, then
 * fills the hint, channel and range lists from m_unitCode. Plus and Minus both go through
 * OnSetTuning, which validates and signs the step, maps the range text to a code and calls
 * SetOffset or SetGain on the shared m_handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR
{
    /// <summary>
    /// アナログ出力ユニットハンドラクラス。
    /// </summary>
    public class OffsetGainDADlg : OffsetGainDlg
    {
        #region プライベート変数

        /// <summary>コンポーネント デザイナ変数。</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>見出し文のラベル</summary>
        private System.Windows.Forms.Label m_headlineLabel;

        /// <summary>ユニット名のラベル</summary>
        private System.Windows.Forms.Label m_unitNameLabel;

        /// <summary>ユニット名</summary>
        private System.Windows.Forms.TextBox m_unitNameTextBox;

        /// <summary>エラーCodeのラベル</summary>
        private System.Windows.Forms.Label m_errCodeLabel;

        /// <summary>エラーCode</summary>
        private System.Windows.Forms.TextBox m_errCodeTextBox;

        /// <summary>ユニットエラー詳細表示ボタン</summary>
        private System.Windows.Forms.Button m_errDetailsButton;

        /// <summary>エラー解除ボタン</summary>
        private System.Windows.Forms.Button m_errClearButton;

        /// <summary>コントロールのまとめ枠</summary>
        private System.Windows.Forms.GroupBox m_groupBox;

        /// <summary>閉じるボタン</summary>
        private System.Windows.Forms.Button m_closeButton;

        /// <summary>説明のラベル</summary>
        private System.Windows.Forms.Label m_description;

        /// <summary>ゲイン調整ボタンの状態のCH8</summary>
        private System.Windows.Forms.TextBox m_gainCh8TextBox;

        /// <summary>オフセット調整ボタンの状態のCH8</summary>
        private System.Windows.Forms.TextBox m_offsetCh8TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH7</summary>
        private System.Windows.Forms.TextBox m_gainCh7TextBox;

        /// <summary>オフセット調整ボタンの状態のCH7</summary>
        private System.Windows.Forms.TextBox m_offsetCh7TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH6</summary>
        private System.Windows.Forms.TextBox m_gainCh6TextBox;

        /// <summary>オフセット調整ボタンの状態のCH6</summary>
        private System.Windows.Forms.TextBox m_offsetCh6TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH5</summary>
        private System.Windows.Forms.TextBox m_gainCh5TextBox;

        /// <summary>オフセット調整ボタンの状態のCH5</summary>
        private System.Windows.Forms.TextBox m_offsetCh5TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH4</summary>
        private System.Windows.Forms.TextBox m_gainCh4TextBox;

        /// <summary>オフセット調整ボタンの状態のCH4</summary>
        private System.Windows.Forms.TextBox m_offsetCh4TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH3</summary>
        private System.Windows.Forms.TextBox m_gainCh3TextBox;

        /// <summary>オフセット調整ボタンの状態のCH3</summary>
        private System.Windows.Forms.TextBox m_offsetCh3TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH2</summary>
        private System.Windows.Forms.TextBox m_gainCh2TextBox;

        /// <summary>オフセット調整ボタンの状態のCH2</summary>
        private System.Windows.Forms.TextBox m_offsetCh2TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH1</summary>
        private System.Windows.Forms.TextBox m_gainCh1TextBox;

        /// <summary>オフセット調整ボタンの状態のCH1</summary>
        private System.Windows.Forms.TextBox m_offsetCh1TextBox;

        /// <summary>ゲイン調整ボタンの見出し文</summary>
        private System.Windows.Forms.Label m_gainStateLabel;

        /// <summary>オフセット調整ボタンの見出し文</summary>
        private System.Windows.Forms.Label m_offsetStateLabel;

        /// <summary>オフセット調整ボタンの見出し文のCH8</summary>
        private System.Windows.Forms.Label m_offsetCh8Label;

        /// <summary>オフセット調整ボタンの見出し文のCH7</summary>
        private System.Windows.Forms.Label m_offsetCh7Label;

        /// <summary>オフセット調整ボタンの見出し文のCH6</summary>
        private System.Windows.Forms.Label m_offsetCh6Label;

        /// <summary>オフセット調整ボタンの見出し文のCH5</summary>
        private System.Windows.Forms.Label m_offsetCh5Label;

        /// <summary>オフセット調整ボタンの見出し文のCH4</summary>
        private System.Windows.Forms.Label m_offsetCh4Label;

        /// <summary>オフセット調整ボタンの見出し文のCH3</summary>
        private System.Windows.Forms.Label m_offsetCh3Label;

        /// <summary>オフセット調整ボタンの見出し文のCH2</summary>
        private System.Windows.Forms.Label m_offsetCh2Label;

        /// <summary>オフセット調整ボタンの見出し文のCH1</summary>
        private System.Windows.Forms.Label m_offsetCh1Label;

        /// <summary>ボタンの状態のチャネルNo.見出し文</summary>
        private System.Windows.Forms.Label m_chNoLabel;

        /// <summary>キー名説明のラベル</summary>
        private System.Windows.Forms.Label m_hintLabel;

        /// <summary>調整値-(時)ボタン</summary>
        private System.Windows.Forms.Button m_minusButton;

        /// <summary>調整値+(時)ボタン</summary>
        private System.Windows.Forms.Button m_plusButton;

        /// <summary>ゲイン調整ボタン</summary>
        private System.Windows.Forms.RadioButton m_gainRadioButton;

        /// <summary>オフセット調整ボタン</summary>
        private System.Windows.Forms.RadioButton m_offsetRadioButton;

        /// <summary>調整値</summary>
        private System.Windows.Forms.ComboBox m_adjustComboBox;

        /// <summary>レンジ選択コンボボックス</summary>
        private System.Windows.Forms.ComboBox m_userRangeComboBox;

        /// <summary>チャネルNo.選択コンボボックス</summary>
        private System.Windows.Forms.ComboBox m_chComboBox;

        /// <summary>調整値の見出し文</summary>
        private System.Windows.Forms.Label m_adjustLabel;

        /// <summary>レンジ選択の見出し文</summary>
        private System.Windows.Forms.Label m_userRangeLabel;

        /// <summary>チャネルNo.選択の見出し文</summary>
        private System.Windows.Forms.Label m_chNoSelectLabel;

        /// <summary>ゲイン調整ボタンの状態のCH16</summary>
        private System.Windows.Forms.TextBox m_gainCh16TextBox;

        /// <summary>オフセット調整ボタンの状態のCH16</summary>
        private System.Windows.Forms.TextBox m_offsetCh16TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH15</summary>
        private System.Windows.Forms.TextBox m_gainCh15TextBox;

        /// <summary>オフセット調整ボタンの状態のCH15</summary>
        private System.Windows.Forms.TextBox m_offsetCh15TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH14</summary>
        private System.Windows.Forms.TextBox m_gainCh14TextBox;

        /// <summary>オフセット調整ボタンの状態のCH14</summary>
        private System.Windows.Forms.TextBox m_offsetCh14TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH13</summary>
        private System.Windows.Forms.TextBox m_gainCh13TextBox;

        /// <summary>オフセット調整ボタンの状態のCH13</summary>
        private System.Windows.Forms.TextBox m_offsetCh13TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH12</summary>
        private System.Windows.Forms.TextBox m_gainCh12TextBox;

        /// <summary>オフセット調整ボタンの状態のCH12</summary>
        private System.Windows.Forms.TextBox m_offsetCh12TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH11</summary>
        private System.Windows.Forms.TextBox m_gainCh11TextBox;

        /// <summary>オフセット調整ボタンの状態のCH11</summary>
        private System.Windows.Forms.TextBox m_offsetCh11TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH10</summary>
        private System.Windows.Forms.TextBox m_gainCh10TextBox;

        /// <summary>オフセット調整ボタンの状態のCH10</summary>
        private System.Windows.Forms.TextBox m_offsetCh10TextBox;

        /// <summary>ゲイン調整ボタンの状態のCH9</summary>
        private System.Windows.Forms.TextBox m_gainCh9TextBox;

        /// <summary>オフセット調整ボタンの状態のCH9</summary>
        private System.Windows.Forms.TextBox m_offsetCh9TextBox;

        /// <summary>オフセット調整ボタンの見出し文のCH16</summary>
        private System.Windows.Forms.Label m_offsetCh16Label;

        /// <summary>オフセット調整ボタンの見出し文のCH15</summary>
        private System.Windows.Forms.Label m_offsetCh15Label;

        /// <summary>オフセット調整ボタンの見出し文のCH14</summary>
        private System.Windows.Forms.Label m_offsetCh14Label;

        /// <summary>オフセット調整ボタンの見出し文のCH13</summary>
        private System.Windows.Forms.Label m_offsetCh13Label;

        /// <summary>オフセット調整ボタンの見出し文のCH12</summary>
        private System.Windows.Forms.Label m_offsetCh12Label;

        /// <summary>オフセット調整ボタンの見出し文のCH11</summary>
        private System.Windows.Forms.Label m_offsetCh11Label;

        /// <summary>オフセット調整ボタンの見出し文のCH10</summary>
        private System.Windows.Forms.Label m_offsetCh10Label;

        /// <summary>オフセット調整ボタンの見出し文のCH9</summary>
        private System.Windows.Forms.Label m_offsetCh9Label;


        #endregion

        #region 定数定義

        /// <summary>チャネルGroup調整箇所表示のコンボボックスに表示する最大文字数</summary>
        private const int INTELLIOFFSETGAIN_ADJUSTCOMBO_MAXLEN = 4;

        /// <summary>JOG送りの値の符号がPlus時の定数定義</summary>
        private const int TUNING_TYPE_PLUS = 1;

        /// <summary>JOG送りの値の符号がMinus時の定数定義</summary>
        private const int TUNING_TYPE_MINUS = 2;

        /// <summary>ユーザー選択±10Vの値に対応する値</summary>
        private const int INTELLIOFFSETGAIN_USER_RANGEVAL_V = 14;

        /// <summary>ユーザー選択±20mAの値に対応する値</summary>
        private const int INTELLIOFFSETGAIN_USER_RANGEVAL_I = 15;
        #endregion

        #region オフセットゲイン調整用定数管理
        /// <summary>ユーザー選択3の値</summary>
        private const int INTELLIOFFSETGAIN_USER_RANGEVAL_3 = 13;
        /// <summary>ユーザー選択2の値</summary>
        private const int INTELLIOFFSETGAIN_USER_RANGEVAL_2 = 14;
        /// <summary>ユーザー選択1の値</summary>
        private const int INTELLIOFFSETGAIN_USER_RANGEVAL_1 = 15;
        #endregion

        #region コンストラクタ

        /*************************************************
        OffsetGainDADlg
        *

        * クラス名：OffsetGainDADlg

        *

        * 概要：OffsetGainDADlgクラスのコンストラクタ

        * 

        **************************************************/
        public OffsetGainDADlg()
        {
            // The string table is built first because every caption, message text and range-list
            // entry below comes from it; the font name is changed before InitializeComponent, so
            // the child controls created there, which set no font of their own, take the form's
            // font as their ambient font.
            m_stringTable = Mileria.GXW3.Resource.StringTable.Managed.StringTable.CreateStringTable(this);
            Mileria.GXW3.Standard.Managed.FontSizeAdjustment.ChangeFontName(this, m_stringTable.GetFontName());

            // Korean and Traditional Chinese cultures get an 8-point form font; this also runs
            // before InitializeComponent, so the smaller size reaches every child control through
            // the same ambient-font rule.
            if ("ko-KR" == m_stringTable.GetCulture() || "zh-TW" == m_stringTable.GetCulture())
            {
                int FontSize = 8;
                // Only the size changes: the name, style, character set and vertical flag are
                // copied from the current font, with points as the unit.
                this.Font = new Font(this.Font.Name, FontSize, this.Font.Style, GraphicsUnit.Point, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
            }

            // デザイナ サポートに必要。
            InitializeComponent();

            //IOパラメータアクセス定期タイマー作成
            m_timer = new System.Windows.Forms.Timer();
            // The timer gets only its Tick handler here; no Interval or Enabled value is set here,
            // so the code that starts it decides when OnTimer, and through it TimerBase, runs.
            m_timer.Tick += new System.EventHandler(this.OnTimer);


            // The inherited m_mfc fields are pointed at this dialog's unit-name box, error-code
            // box, error buttons and close button, so inherited methods that work through those
            // fields change these controls.
            m_mfcUnitName = m_unitNameTextBox;
            m_mfcErrCode = m_errCodeTextBox;
            m_mfcUnitErrDetails = m_errDetailsButton;
            m_mfcErrClear = m_errClearButton;
            m_mfcClose = m_closeButton;

            // The unit-name, error-code and channel status boxes are made read-only because only
            // the dialog writes their text, SetStatusDisp in the case of the channel boxes; CH9 to
            // CH16 are handled further down.
            m_unitNameTextBox.ReadOnly = true;
            m_errCodeTextBox.ReadOnly = true;
            m_offsetCh1TextBox.ReadOnly = true;
            m_offsetCh2TextBox.ReadOnly = true;
            m_offsetCh3TextBox.ReadOnly = true;
            m_offsetCh4TextBox.ReadOnly = true;
            m_offsetCh5TextBox.ReadOnly = true;
            m_offsetCh6TextBox.ReadOnly = true;
            m_offsetCh7TextBox.ReadOnly = true;
            m_offsetCh8TextBox.ReadOnly = true;

            m_gainCh1TextBox.ReadOnly = true;
            m_gainCh2TextBox.ReadOnly = true;
            m_gainCh3TextBox.ReadOnly = true;
            m_gainCh4TextBox.ReadOnly = true;
            m_gainCh5TextBox.ReadOnly = true;
            m_gainCh6TextBox.ReadOnly = true;
            m_gainCh7TextBox.ReadOnly = true;
            m_gainCh8TextBox.ReadOnly = true;

            //ドロップダウンタイプ
            m_chComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The channel and range lists become DropDownList, so their text is always a listed
            // item: GetChSelectInfo relies on SelectedIndex, and OnSetTuning matches the range
            // text exactly against string-table entries. m_adjustComboBox stays editable, limited
            // to digits by its KeyPress handler and to four characters by the MaxLength set in
            // Load.
            m_userRangeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            // The window title and the group box caption share IDS_OFFSETGAIN_TITLE_NAME; the
            // designer leaves every label empty with AutoSize on, so each label sizes itself to
            // the text fetched here.
            this.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_TITLE_NAME);
            m_headlineLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_TITLE);
            m_unitNameLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_UNITNAME_TITLE);
            m_errCodeLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_ERRCODE_TITLE);
            m_errDetailsButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_ERRDETAIL_BUTTON);
            m_errClearButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_ERRCANCEL_BUTTON);
            m_groupBox.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_TITLE_NAME);
            m_chNoSelectLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH_SELECT);
            m_userRangeLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_RANGE);
            m_offsetRadioButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_OFFSET);
            m_gainRadioButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_GAIN);
            m_adjustLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_ADJUST_TITLE);
            m_plusButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_PLUS);
            m_minusButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_MINUS);
            m_chNoLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_INFO_TITLE);
            m_offsetStateLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_OFFSET_TITLE);
            m_gainStateLabel.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_GAIN_TITLE);
            // Row captions for CH1 to CH8; the CH9 to CH16 captions follow the description and
            // close button below.
            m_offsetCh1Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH1_TITLE);
            m_offsetCh2Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH2_TITLE);
            m_offsetCh3Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH3_TITLE);
            m_offsetCh4Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH4_TITLE);
            m_offsetCh5Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH5_TITLE);
            m_offsetCh6Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH6_TITLE);
            m_offsetCh7Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH7_TITLE);
            m_offsetCh8Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH8_TITLE);
            m_description.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_DESCRIPTION);
            m_closeButton.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_CLOSE);

            // The CH9 to CH16 captions are filled for every module, even 4- or 8-channel ones;
            // SetCHControl later greys those rows out during Load instead of hiding them.
            m_offsetCh9Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH9_TITLE);
            m_offsetCh10Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH10_TITLE);
            m_offsetCh11Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH11_TITLE);
            m_offsetCh12Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH12_TITLE);
            m_offsetCh13Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH13_TITLE);
            m_offsetCh14Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH14_TITLE);
            m_offsetCh15Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH15_TITLE);
            m_offsetCh16Label.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_CH16_TITLE);

            // Same read-only rule as for the CH1 to CH8 boxes above, so all 32 status boxes end up
            // read-only.
            m_offsetCh9TextBox.ReadOnly = true;
            m_offsetCh10TextBox.ReadOnly = true;
            m_offsetCh11TextBox.ReadOnly = true;
            m_offsetCh12TextBox.ReadOnly = true;
            m_offsetCh13TextBox.ReadOnly = true;
            m_offsetCh14TextBox.ReadOnly = true;
            m_offsetCh15TextBox.ReadOnly = true;
            m_offsetCh16TextBox.ReadOnly = true;
            m_gainCh9TextBox.ReadOnly = true;
            m_gainCh10TextBox.ReadOnly = true;
            m_gainCh11TextBox.ReadOnly = true;
            m_gainCh12TextBox.ReadOnly = true;
            m_gainCh13TextBox.ReadOnly = true;
            m_gainCh14TextBox.ReadOnly = true;
            m_gainCh15TextBox.ReadOnly = true;
            m_gainCh16TextBox.ReadOnly = true;
        }
        #endregion

        #region クラスメソッド

        /*************************************************
        Initialize
        *

        * クラス名：OffsetGainDADlg

        *

        * メソッド概要：処理URUの初期状態設定

        * 引数

        * [in] void

        *

        * 返送値

        * [true=Success,false=Failure]

        **************************************************/
        public bool Initialize()
        {
            // 基底クラスの処理
            if (!base.Initialize((uint)OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA))
            {
                // If the base setup fails, shiftMode is never reached, so the module's
                // mode is neither queried nor changed.
                return false;
            }

            #region <<シフト制御実行
            // shiftMode returns false when the mode cannot be read, is UNKNOWN, fails the R60DAH4
            // operation-mode check, the user answers anything but Yes, or the switch call fails;
            // in each of these cases OnInitDialog is skipped and Initialize reports failure.
            if (!shiftMode())
            {
                return false;
            }
            #endregion


            //画面の初期化
            OnInitDialog();

            // Reaching here means the module was either already in a mode other than UNKNOWN and
            // STANDARD or was switched into offset-gain mode with the user's consent.
            return true;
        }


        /*************************************************
        OnSetTuning
        *

        * クラス名：OffsetGainDADlg

        *

        * メソッド概要：調整値のジョグ設定軸を指定して送りを行う。

        * 引数

        * [in ] tuningType   ジョグ送りのボタン種別（Plus or Minus）

        *

        * 返送値

        * void

        **************************************************/ 
        private void OnSetTuning(int tuningType)
        {
            // Shared body of the Plus and Minus buttons. The steps run in this order: error-flag
            // check, stop error watching, read the channel and step, validate, sign, map the
            // range, call the handler, read the module error code, update the status, restart
            // error watching. Every return path sets the cursor back to Default.
            string strBuf = "";

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // ユニットの状態がエラーの場合
            bool ret = GetErrFlg();
            // When GetErrFlg reports the module in error, no adjustment is sent and the user is
            // warned; error watching is left as it was, because StopErrorWatch has not run yet.
            if (ret)
            {
                strBuf =
                    m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_STATUS);
                MessageBox.Show(strBuf,
                    m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }

            //画像更新防止を停止
            StopErrorWatch();


            // チャネル番号の選択状態を取得
            UInt16 usChSel = GetChSelectInfo();

            // 調整値設定
            string objStr = m_adjustComboBox.Text;
            short settingVal = 0;
            // TryParse leaves settingVal at 0 for empty text or for a number that does not fit in
            // a short, so both cases fall into the range check below. With MaxLength 4 the largest
            // typed value is 9999, which the 1 to 3000 check rejects. For example "500" passes,
            // while "0" and "3001" are refused.
            Int16.TryParse(objStr, out settingVal);

            // 調整値の入力範囲チェック
            if (1 > settingVal
                || 3000 < settingVal)
            {
                // 入力値が1～3000以外は、エラーメッセージ表示、プルダウンボックス選択、
                // 待機カーソルを解除して処理終了
                strBuf =
                    m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_ADJUST_ERROR);
                MessageBox.Show(strBuf,
                    m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Selecting the text and focusing the step box lets the user type a new value
                // straight away after the warning.
                m_adjustComboBox.SelectAll();
                m_adjustComboBox.Focus();

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }

            // 調整値符号反転
            if (TUNING_TYPE_MINUS == tuningType)
            {
                // Minus negates the step before the unsigned cast below, so a Minus of 500 reaches
                // SetOffset or SetGain as (UInt16)(-500) = 65036, the two's-complement bit pattern
                // of -500.
                settingVal *= -1;
            }

            // ユーザー選択の状態を取得
            UInt16 usUserrange = 0;
            string userRange = m_userRangeComboBox.Text;
            // The range code comes from comparing the displayed text with the strings
            // SetUserRangeCombo added: V3 and V_OLD1 give 13, V_OLD2 gives 14, and V1 and V_OLD3
            // give 15. Text that matches none of them leaves usUserrange at 0, and that 0 is
            // passed on unchanged.
            if (this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V3) == userRange)
            {
                usUserrange = INTELLIOFFSETGAIN_USER_RANGEVAL_3;
            }
            else if (this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V1) == userRange)
            {
                usUserrange = INTELLIOFFSETGAIN_USER_RANGEVAL_1;
            }
            else if (this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V_OLD1) == userRange)
            {
                usUserrange = INTELLIOFFSETGAIN_USER_RANGEVAL_3;
            }
            else if (this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V_OLD2) == userRange)
            {
                usUserrange = INTELLIOFFSETGAIN_USER_RANGEVAL_2;
            }
            else if (this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V_OLD3) == userRange)
            {
                usUserrange = INTELLIOFFSETGAIN_USER_RANGEVAL_1;
            }

            // ラジオボタンで選択されている箇所を取得
            bool bChk = m_offsetRadioButton.Checked;

            // 情報欄に入力された調整値
            string strDispControl = "";
            // strMsg holds the string ID of the timeout message, so one variable serves both
            // branches.
            Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID strMsg = 0;

            // 調整値の設定処理
            OffsetGainCabHandler.OFFSETGAIN_RESULT eRet = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            // The offset radio button selects SetOffset and otherwise SetGain is used. The same
            // branch picks the status-box name prefix, so a CH3 offset write later marks
            // m_offsetCh3TextBox and a CH3 gain write marks m_gainCh3TextBox.
            if (true == bChk)
            {
                // オフセット調整値の処理
                eRet = m_handler.SetOffset(usChSel, (UInt16)settingVal, usUserrange);
                strDispControl = "m_offsetCh";
                strMsg = Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_OFFSET_ERROR;
            }
            else
            {
                // ゲイン調整値の処理
                eRet = m_handler.SetGain(usChSel, (UInt16)settingVal, usUserrange);
                strDispControl = "m_gainCh";
                strMsg = Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_GAIN_ERROR;
            }
            // A FAILURE result is treated as a communication error: m_commErr is set and
            // KillButtonEnable disables the adjust and error buttons, with no message and no
            // further handler calls.
            if (eRet == OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE)
            {
                m_commErr = true;
                this.KillButtonEnable();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }
            // On TIMEOUT the branch-specific message is shown and error watching restarts with
            // 5000, but the module error code is not read and the status box keeps its text.
            if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == eRet)
            {
                // オフセット調整値のタイムアウト
                strBuf =
                    m_stringTable.GetString(strMsg);
                MessageBox.Show(strBuf,
                    m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StartErrorWatch(5000);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }

            // エラー監視
            ushort errCode = 0;
            // After a successful write the module's error code is read; a failed read is handled
            // the same way as a failed write.
            eRet = m_handler.GetErrorCode(ref errCode);
            if (eRet != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
            {
                m_commErr = true;
                this.KillButtonEnable();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }

            // A non-zero code is passed to ChangeErrorControls and the user is warned, and the
            // channel's status box keeps its old text. Only a zero code marks the channel through
            // SetStatusDisp and calls SetSettingFlg(true).
            if (0 != errCode)
            {
                this.ChangeErrorControls(errCode, true);
                strBuf =
                   m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_STATUS);
                MessageBox.Show(strBuf,
                    m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                   this.SetStatusDisp(strDispControl);
                 // 値の取得状態によるフラグの切り替え
                this.SetSettingFlg(true);
            }

            //トーリングカウントを５秒として、エラー検出ＴＩＭＥＲを起動
            StartErrorWatch(5000);

            // Error watching has just been restarted with 5000 on both the error and the success
            // path, matching the StopErrorWatch call made before the write.
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            return;
        }

        /*************************************************
        OnTimer
        *

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要：ダイアログのタイマ制御ハンドラ

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        * 返送値

        * void

        **************************************************/
        private void OnTimer(object sender, EventArgs e)
        {
            // Each Tick passes the shared handler by reference, with 5000, to the inherited
            // TimerBase; the dialog does nothing else on a tick.
            this.TimerBase(ref m_handler, 5000);
        }

        /// <summary>
        /// コンボボックスのチャネル数表示
        /// </summary>
        /// <param name="unitCode">ユーザーファイルへ格納してあるユニットコード</param>
        private void SetCHCombo(uint unitCode)
        {
            // Maps the unit code to the number of listed channels: 4 for the X64DA codes in both
            // modes and for R60DAH4, 8 for the X68DAI, X68DAV and R60DA8G codes in either mode,
            // and 16 for every other code.
            int DisplayCHCount = 0;
            if (INTELLIOFFSETGAIN_UNITCODE_X64DA == unitCode 
                || INTELLIOFFSETGAIN_UNITCODE_X64DA_QMODE == unitCode
                || INTELLIOFFSETGAIN_UNITCODE_R60DAH4 == unitCode)
            {
                // X64DAの場合は、4チャネル(CH1～CH4)
                // R60DAH4の場合は、4チャネル(CH1～CH4)
                // X64DAがＱモードで動作する場合は、3CHまで扱うので4チャネル(CH1～CH4)
                DisplayCHCount = 4;
            } 
            else if (INTELLIOFFSETGAIN_UNITCODE_X68DAI == unitCode 
                    || INTELLIOFFSETGAIN_UNITCODE_X68DAI_QMODE == unitCode
                    || INTELLIOFFSETGAIN_UNITCODE_X68DAV == unitCode
                    || INTELLIOFFSETGAIN_UNITCODE_X68DAV_QMODE == unitCode
                    || INTELLIOFFSETGAIN_UNITCODE_R60DA8G == unitCode
                    || INTELLIOFFSETGAIN_UNITCODE_R60DA8G_QMODE == unitCode)
            {
                // X68DAの場合は、8チャネル(CH1～CH8)
                // R60DA8Gの場合は、8チャネル(CH1～CH8)
                // X68DA8GがQモードで動作する場合は、7CHまで扱うので8チャネル(CH1～CH8)
                DisplayCHCount = 8;
            }
            else
            {
                // 上記以外は、16チャネル(CH1～CH16)
                DisplayCHCount = 16;
            }

            // Items are removed from index 15 downwards, so each RemoveAt hits an index that still
            // exists. For 4 channels indexes 15 to 4 are removed, which leaves CH1 to CH4; for 16
            // the loop does not run. The designer's list has 16 items, so a second call with fewer
            // than 16 channels would call RemoveAt(15) on a shorter list and throw.
            for (int i = 15; DisplayCHCount <= i; --i)
            {
                m_chComboBox.Items.RemoveAt(i);
            }

            // The same count disables the status rows above it, so the rows that stay enabled
            // match the channel list.
            SetCHControl(DisplayCHCount);

            // CH1 starts selected, which keeps SelectedIndex at 0 or above for GetChSelectInfo and
            // SetStatusDisp.
            m_chComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// リソースからデータを取得し、コンボボックスCH数表示に表示を登録(引数)
        /// </summary>
        /// <param name="chGroup">CH数</param>
        private void SetCHControl(int chGroup)
        {
            // Counts outside 1 to 16 are ignored and leave every row enabled.
            if (0 >= chGroup
                || 16 < chGroup)
            {
                return;
            }

            int countCtrl = 0;
            // This is the number of unused rows. For chGroup 8 it is 8, and i from 0 to 7 reaches
            // CH9 to CH16 through chGroup + 1 + i.
            countCtrl = 16 - chGroup;

            for (int i = 0; i < countCtrl; i++)
            {
                // Controls are looked up by Name in m_groupBox, so names such as m_offsetCh9Label
                // and m_gainCh9TextBox must match the designer's Name values. A name that is not
                // found gives null, and the Enabled assignment then throws NullReferenceException.
                Label offsetLabel =
                    (Label)m_groupBox.Controls["m_offsetCh"
                    + (chGroup + 1 + i).ToString()
                    + "Label"];
                offsetLabel.Enabled = false;

                TextBox offsetValue =
                    (TextBox)m_groupBox.Controls["m_offsetCh"
                    + (chGroup + 1 + i).ToString()
                    + "TextBox"];
                offsetValue.Enabled = false;

                TextBox gainValue =
                    (TextBox)m_groupBox.Controls["m_gainCh"
                    + (chGroup + 1 + i).ToString()
                    + "TextBox"];
                gainValue.Enabled = false;
            }

        }


        /// <summary>
        /// チャネル番号状態取得
        /// </summary>
        /// <returns>チャネル番号の選択状態</returns>
        private UInt16 GetChSelectInfo()
        {
            // Turns the selected list index into a one-bit mask: CH1 (index 0) gives 0x0001, CH3
            // (index 2) gives 0x0004, and CH16 (index 15) gives 0x8000, so each adjustment
            // addresses exactly one channel. With no selection, index -1 would shift by 31 and the
            // cast to UInt16 would leave 0.
            int index = 0;
            UInt16 usSel = 0;

            // 選択しているCH番号をコンボボックスから取得する
            index = m_chComboBox.SelectedIndex;

            // ビットを立てる
            usSel |= (UInt16)(1 << index);

            return usSel;
        }

        /// <summary>
        /// ユーザー選択リソースから取得しコンボボックスに表示・内部変数にユーザー選択値を保存
        /// </summary>
        /// <param name="unitCode">ユニットコード</param>
        private void SetUserRangeCombo(uint unitCode)
        {
            // The range list depends on the unit code: X64DA in either mode and 24619 (0x602B)
            // offer V3 then V1; X68DAV in either mode offers only V3; X68DAI in either mode offers
            // only V1; R60DA8G in either mode and R60DAH4 offer the three OLD entries. These
            // strings are exactly what OnSetTuning matches to choose the range code.
            switch (unitCode)
            {
                case INTELLIOFFSETGAIN_UNITCODE_X64DA:
                case INTELLIOFFSETGAIN_UNITCODE_X64DA_QMODE:
                case 24619:
                    {
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V3));
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V1));
                    }
                    break;
                case INTELLIOFFSETGAIN_UNITCODE_X68DAV:
                case INTELLIOFFSETGAIN_UNITCODE_X68DAV_QMODE:
                    {
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V3));
                    }
                    break;
                case INTELLIOFFSETGAIN_UNITCODE_X68DAI:
                case INTELLIOFFSETGAIN_UNITCODE_X68DAI_QMODE:
                    {
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V1));
                    }
                    break;
                case INTELLIOFFSETGAIN_UNITCODE_R60DA8G:
                case INTELLIOFFSETGAIN_UNITCODE_R60DAH4:
                case INTELLIOFFSETGAIN_UNITCODE_R60DA8G_QMODE:
                    {
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V_OLD1));
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V_OLD2));
                        this.m_userRangeComboBox.Items.Add(
                                this.m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_USER_RANGE_V_OLD3));
                    }
                    break;
            }

            // Selects the first entry. A unit code outside the cases above leaves the list empty,
            // and setting SelectedIndex to 0 on an empty list throws ArgumentOutOfRangeException.
            m_userRangeComboBox.SelectedIndex = 0;

        }

        /// <summary> 
        /// ボタンの操作を無効にするメソッド
        /// </summary>
        public override void KillButtonEnable()
        {  
            // 調整値--時ボタンを無効にする
            m_minusButton.Enabled = false;
            // 調整+時ボタンを無効にする
            m_plusButton.Enabled = false;
            // エラークリアボタンを無効にする
            m_errClearButton.Enabled = false;
            // エラー詳細ボタンを無効にする
            m_errDetailsButton.Enabled = false;

            // 閉じるボタンにフォーカスを移す
            m_closeButton.Focus();
        }

        /// <summary>
        /// 情報欄にゲイン・オフセットの出力値を表示
        /// </summary>
        /// <param name="controlID">コントロールの文字列</param>
        private void SetStatusDisp(string controlID)
        {
            // Writes the fixed IDS_OFFSETGAIN_DA_OUTPUT text, not the step value, into one status
            // box. The box name is the prefix, then the channel number, then "TextBox": with
            // prefix m_gainCh and index 4 it is m_gainCh5TextBox. The other boxes keep whatever
            // text they had.
            int sel = 0;
            string strCH = "";

            strCH =
                m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_OUTPUT);

            // 選択しているチャネルを取得し、テキストボックスに調整値を書き込む
            sel = m_chComboBox.SelectedIndex;

            TextBox offsetValue =
                    (TextBox)m_groupBox.Controls[controlID
                    + (sel + 1).ToString()
                    + "TextBox"];

            offsetValue.Text = strCH;
        }

        #endregion

        #region イベント処理

        /*************************************************
        OnCancel


        *

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要：ダイアログのキャンセルボタンハンドラ

        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        * 返送値

        * void

        **************************************************/ 
        private void OnCancel(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // m_formLoading is true while Load runs, so the Close that Load makes when the error
            // code cannot be read ends the form without CancelBase. At any other time, closing
            // passes the handler, the DA group, 5000 and the event args to the inherited CancelBase.
            if(false == m_formLoading)
            {
                this.CancelBase(ref m_handler, 
                    (int)OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA, 
                    5000,
                    e);
            }
        }


        /*************************************************
        CloseButton_Click

        * 
        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： [閉じる]が押されたときの処理

        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        * 返送値

        * void

        **************************************************/ 
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            // ダイアログを閉じる
            Close();
            // Close raises FormClosing, so this path also goes through OnCancel; the button is
            // also the form's CancelButton, so Esc reaches it too.
            return;
        }

        /**************************************************
        ErrDetailsButton_Click


        *

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： [ユニットエラー詳細表示]が押されたときの処理

        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        *返送値

        * void

        **************************************************/ 

        private void ErrDetailsButton_Click(object sender, System.EventArgs e)
        {
            // Shows the module error details through the inherited OnUnitErrorDetails; the
            // designer creates this button disabled.
            OnUnitErrorDetails();
            return;
        }


        /**************************************************
        ErrClearButton_Click

        * 

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： [エラー解除]が押されたときの処理

        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        *返送値

        * void

        **************************************************/ 
        private void ErrClearButton_Click(object sender, System.EventArgs e)
        {
            // Delegates to OnErrorClear, which disables the buttons if clearing fails.
            OnErrorClear();
            return;
        }

        /*************************************************
        PlusButton_Click

        * 

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： [調整値Plus]が押されたときの処理

        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        * 返送値

        * void

        **************************************************/ 
        private void PlusButton_Click(object sender, System.EventArgs e)
        {
            // Plus sends the step with its sign unchanged.
            OnSetTuning(TUNING_TYPE_PLUS);
            return;
        }


        /*************************************************
        MinusButton_Click

        * 

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： [調整値Minus]が押されたときの処理

        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        * 返送値

        * void

        **************************************************/        
        private void MinusButton_Click(object sender, System.EventArgs e)
        {
            // Minus sends the negated step, which OnSetTuning works out before the handler call.
            OnSetTuning(TUNING_TYPE_MINUS);
            return;
        }

        /*************************************************
        OnErrorClear

        * 

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： ErrClearButton_Clickから呼びだされます。ユニットのエラー解除を行ないます。

        * 

        * [in ] void

        * 

        * 返送値

        * void

        **************************************************/ 
        private void OnErrorClear()
        {           
            // エラー解除動作実行
            bool ret = this.ClearError(ref m_handler, 5000);

            // 失敗した場合はボタンを無効にします
            if (false == ret)
            {
                // If ClearError fails with the shared handler and 5000, the adjust and error
                // buttons are disabled and focus moves to Close.
                this.KillButtonEnable();
            }

            return ;
        }


        /*************************************************
        m_adjustComboBox_KeyPress

        * 

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要： 調整値の半角数字のみ入力制御
        *               調整値に半角数字以外を入力できないようにしています。
        *               IMEの「l」や「<」が入力できていましたが、
        *               それらの入力ができないようにしました。
        * 

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        * 

        * 返送値

        * void

        **************************************************/ 

        private void m_adjustComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 入力キーが半角数字もしくはBackSpaceキーの場合
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back)
            {
                //入力キーをそのまま表示
                e.Handled = false;
            }
            else
            {
                // 入力キーを表示しない
                e.Handled = true;
            }
       }

        /*************************************************
        OffsetGainDADlg_Load
        *

        * クラス名：OffsetGainDADlg

        *
           
        * メソッド概要：ユーザーファイルからの設定値取得およびコンボボックスロード

        * [in ] sender  メッセージの宛先オブジェクト

        * [in ] e       オブジェクトからアプリへの送信情報

        *

        * 返送値

        * void
        **************************************************/
        private void OffsetGainDADlg_Load(object sender, EventArgs e)
        {
            // Load runs in this order: set m_formLoading, start error watching, read the error
            // code, clear any existing error, show the unit name and hint, fill the channel, range
            // and step lists, select offset, and clear m_formLoading last.
            OffsetGainCabHandler.OFFSETGAIN_RESULT eRet = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            // ダイアログのロード処理中フラグのON
            m_formLoading = true;
            //エラー検出ＴＩＭＥＲを起動
            StartErrorWatch(5000);

            // エラー監視
            ushort errCode = 0;
            // If the error code cannot be read, the dialog closes at once; m_formLoading is still
            // true here, so OnCancel skips CancelBase for this close.
            eRet = m_handler.GetErrorCode(ref errCode);
            if (eRet != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
            {
                this.Close();
                return;
            }

            // A module that already reports an error when the dialog opens is cleared before any
            // adjustment is offered.
            if (0 != errCode)
            {
                this.OnErrorClear();
            }

            //ユニット名の表示設定で定数ではなくユーザーファイルに
            //格納されている値を取得して表示
            this.SetUnitName();


            string strStatus = "";
            // The hint follows the same unit-code groups as the range list: X64DA, X68DAV and
            // X68DAI in either mode and 24619 (0x602B) get IDS_OFFSETGAIN_DA_NOTICE, R60DA8G in
            // either mode and R60DAH4 get the OLD notice, and any other code leaves the hint label
            // empty.
            switch (m_unitCode)
            {
                case INTELLIOFFSETGAIN_UNITCODE_X64DA:
                case INTELLIOFFSETGAIN_UNITCODE_X68DAV:
                case INTELLIOFFSETGAIN_UNITCODE_X68DAI:
                case INTELLIOFFSETGAIN_UNITCODE_X64DA_QMODE:
                case INTELLIOFFSETGAIN_UNITCODE_X68DAV_QMODE:
                case INTELLIOFFSETGAIN_UNITCODE_X68DAI_QMODE:
                case 24619:
                        {
                            strStatus =
                            m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE);
                        }
                        break;
                case INTELLIOFFSETGAIN_UNITCODE_R60DA8G:
                case INTELLIOFFSETGAIN_UNITCODE_R60DAH4:
                case INTELLIOFFSETGAIN_UNITCODE_R60DA8G_QMODE:
                    {
                        strStatus =
                            m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE_OLD);
                    }
                    break;
            }
            m_hintLabel.Text = strStatus;


            //コンボボックスCH数を表示
            this.SetCHCombo(m_unitCode);

            //ユーザー選択の設定
            this.SetUserRangeCombo(m_unitCode);

            //調整値の表示設定
            this.m_adjustComboBox.MaxLength = INTELLIOFFSETGAIN_ADJUSTCOMBO_MAXLEN;
            // MaxLength 4 fits the largest list entry, 3000. Index 0 selects "1" as the default
            // step, and checking the offset radio button below makes offset the default target for
            // OnSetTuning.
            this.m_adjustComboBox.SelectedIndex = 0;

            //ゲイン・オフセットの表示をオフセットへ設定
            this.m_offsetRadioButton.Checked = true;

            //ダイアログのロード処理中フラグのOFF
            m_formLoading = false;
        }

        /*************************************************
        * shiftModeメソッド
        *
        * 概要 : モードのシフト状態を確認する。
        *
        * 戻り値 : モードのシフト状態（bool型）（正常：TRUE/異常：FALSE）
        *              ※ TRUE:シフトする  FALSE:キャンセル
        *
        *************************************************/
        private bool shiftMode()
        {
            // 遷移モード取得、遷移保護状態取得
            OffsetGainCabHandler.OFFSETGAIN_RESULT eRet = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            OffsetGainCabHandler.OFFSETGAIN_MODE eMode = OffsetGainCabHandler.OFFSETGAIN_MODE.OFFSETGAIN_MODE_UNKNOWN;
            // A failed mode read returns false with no message, unlike the UNKNOWN case below.
            eRet = m_handler.GetMode(ref eMode);

            // 異常時
            if (eRet != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
            {
                return (false);
            }
            String msg = "";

            // 遷移不可時（ＣＰＵ動作モードが未知など）
            if (OffsetGainCabHandler.OFFSETGAIN_MODE.OFFSETGAIN_MODE_UNKNOWN == eMode)
            {
                // An UNKNOWN mode cannot be switched from, so the user is warned and Initialize
                // fails.
                msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_NOSWITCH_ERROR);
                MessageBox.Show(msg,
                            m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return (false);
            }

            // Only the R60DAH4 unit code gets this extra operation-mode check. UNKNOWN, INVALID,
            // UNIT_SYNC and NORMAL_WAVEFORM are refused with a message, and a failed read returns
            // false with no message.
            if (INTELLIOFFSETGAIN_UNITCODE_R60DAH4 == m_unitCode)
            {
                OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE eOpMode = OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE.OFFSETGAIN_OPERATION_MODE_UNKNOWN;

                # region <<[受入チェック]ユニット調整モードかどうかチェック
                eRet = m_handler.GetOperationModeMonitor(ref eOpMode);
                if (eRet != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
                {
                    return false;
                }

                if (OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE.OFFSETGAIN_OPERATION_MODE_UNKNOWN == eOpMode
                    || OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE.OFFSETGAIN_OPERATION_MODE_INVALID == eOpMode
                    || OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE.OFFSETGAIN_OPERATION_MODE_UNIT_SYNC == eOpMode
                    || OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE.OFFSETGAIN_OPERATION_MODE_NORMAL_WAVEFORM == eOpMode)
                {
                    msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_NO_PARTICULAREMODE);
                    MessageBox.Show(msg,
                                m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // ボタンを操作不可
                    return false;
                }

                #endregion

            }

            // 通常モード → オフセットゲインモードへ処理
            if (OffsetGainCabHandler.OFFSETGAIN_MODE.OFFSETGAIN_MODE_STANDARD == eMode)
            {
                // Only a module in STANDARD mode is switched, and only after the user answers Yes;
                // any other answer returns false and leaves the mode unchanged.
                msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_OFF_GAIN_MODE);
                DialogResult dlgRet = MessageBox.Show(msg,
                            m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                // [いいえ]が押されたとき
                if (DialogResult.Yes != dlgRet)
                {
                    return (false);
                }

                // Requests OFFSETGAIN mode for the DA group. A TIMEOUT gets its own
                // message, while other failures return false without one.
                eRet = m_handler.ShiftMode(OffsetGainCabHandler.OFFSETGAIN_MODE.OFFSETGAIN_MODE_OFFSETGAIN, (uint)OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA);

                if (eRet != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
                {
                    if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == eRet)
                    {
                        msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_OFFSETGAIN_SHIFT_TIMEOUT);
                        MessageBox.Show(msg,
                            m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return (false);
                }

            }

            // Any mode other than UNKNOWN and STANDARD passes straight through: no prompt is shown
            // and ShiftMode is not called.
            return (true);
        }

        #region プレビューイベント関連

        /// <summary>
        /// Setting IsInputKey makes WinForms send these arrow keys to the button's KeyDown instead
        /// of using them to move focus; the close button claims all four directions.
        /// </summary>
        private void m_closeButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                //「←」「↑」「→」「↓」キーのPreviewキー
            case Keys.Left:
            case Keys.Up:
            case Keys.Right:
            case Keys.Down:
                //FormのKeyDownイベントで強制的にキーイベントを内部ハンドラで処理させる。
                e.IsInputKey = true;
                break;
            }
        }

        /// <summary>
        /// The details button claims only Left and Up, so Right and Down keep their normal focus
        /// movement.
        /// </summary>
        private void m_errDetailsButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                //「←」「↑」キーのPreviewキー
            case Keys.Left:
            case Keys.Up:
                //FormのKeyDownイベントで強制的にキーイベントを内部ハンドラで処理させる。
                e.IsInputKey = true;
                break;
            }
        }

        /// <summary>
        /// The clear button claims Right and Down, the opposite pair to the details button.
        /// </summary>
        private void m_errClearButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                //「→」「↓」キーのPreviewキー
            case Keys.Right:
            case Keys.Down:
                //FormのKeyDownイベントで強制的にキーイベントを内部ハンドラで処理させる。
                e.IsInputKey = true;
                break;
            }
        }

        /// <summary>
        /// Plus claims Left and Up, the same pair as the details button.
        /// </summary>
        private void m_plusButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                //「←」「↑」キーのPreviewキー
            case Keys.Left:
            case Keys.Up:
                //FormのKeyDownイベントで強制的にキーイベントを内部ハンドラで処理させる。
                e.IsInputKey = true;
                break;
            }
        }

        /// <summary>
        /// Minus claims Right and Down, the same pair as the clear button.
        /// </summary>
        private void m_minusButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                //「→」「↓」キーのPreviewキー
            case Keys.Right:
            case Keys.Down:
                //FormのKeyDownイベントで強制的にキーイベントを内部ハンドラで処理させる。
                e.IsInputKey = true;
                break;
            }
        }

        #endregion

        #endregion

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only when disposing and when it exists; the base
            // class then releases the rest.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_headlineLabel = new System.Windows.Forms.Label();
            this.m_unitNameLabel = new System.Windows.Forms.Label();
            this.m_unitNameTextBox = new System.Windows.Forms.TextBox();
            this.m_errCodeLabel = new System.Windows.Forms.Label();
            this.m_errCodeTextBox = new System.Windows.Forms.TextBox();
            this.m_errDetailsButton = new System.Windows.Forms.Button();
            this.m_errClearButton = new System.Windows.Forms.Button();
            this.m_groupBox = new System.Windows.Forms.GroupBox();
            this.m_offsetCh16Label = new System.Windows.Forms.Label();
            this.m_offsetCh15Label = new System.Windows.Forms.Label();
            this.m_offsetCh14Label = new System.Windows.Forms.Label();
            this.m_offsetCh13Label = new System.Windows.Forms.Label();
            this.m_offsetCh12Label = new System.Windows.Forms.Label();
            this.m_offsetCh11Label = new System.Windows.Forms.Label();
            this.m_offsetCh10Label = new System.Windows.Forms.Label();
            this.m_offsetCh9Label = new System.Windows.Forms.Label();
            this.m_gainCh16TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh16TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh15TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh15TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh14TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh14TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh13TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh13TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh12TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh12TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh11TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh11TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh10TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh10TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh9TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh9TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh8TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh8TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh7TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh7TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh6TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh6TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh5TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh5TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh4TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh4TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh3TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh3TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh2TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh2TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh1TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh1TextBox = new System.Windows.Forms.TextBox();
            this.m_gainStateLabel = new System.Windows.Forms.Label();
            this.m_offsetStateLabel = new System.Windows.Forms.Label();
            this.m_offsetCh8Label = new System.Windows.Forms.Label();
            this.m_offsetCh7Label = new System.Windows.Forms.Label();
            this.m_offsetCh6Label = new System.Windows.Forms.Label();
            this.m_offsetCh5Label = new System.Windows.Forms.Label();
            this.m_offsetCh4Label = new System.Windows.Forms.Label();
            this.m_offsetCh3Label = new System.Windows.Forms.Label();
            this.m_offsetCh2Label = new System.Windows.Forms.Label();
            this.m_offsetCh1Label = new System.Windows.Forms.Label();
            this.m_chNoLabel = new System.Windows.Forms.Label();
            this.m_hintLabel = new System.Windows.Forms.Label();
            this.m_minusButton = new System.Windows.Forms.Button();
            this.m_plusButton = new System.Windows.Forms.Button();
            this.m_gainRadioButton = new System.Windows.Forms.RadioButton();
            this.m_offsetRadioButton = new System.Windows.Forms.RadioButton();
            this.m_adjustComboBox = new System.Windows.Forms.ComboBox();
            this.m_userRangeComboBox = new System.Windows.Forms.ComboBox();
            this.m_chComboBox = new System.Windows.Forms.ComboBox();
            this.m_adjustLabel = new System.Windows.Forms.Label();
            this.m_userRangeLabel = new System.Windows.Forms.Label();
            this.m_chNoSelectLabel = new System.Windows.Forms.Label();
            this.m_closeButton = new System.Windows.Forms.Button();
            this.m_description = new System.Windows.Forms.Label();
            this.m_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_headlineLabel
            // 
            this.m_headlineLabel.AutoSize = true;
            this.m_headlineLabel.Location = new System.Drawing.Point(13, 13);
            this.m_headlineLabel.Name = "m_headlineLabel";
            this.m_headlineLabel.Size = new System.Drawing.Size(0, 12);
            this.m_headlineLabel.TabIndex = 0;
            // 
            // m_unitNameLabel
            // 
            this.m_unitNameLabel.AutoSize = true;
            this.m_unitNameLabel.Location = new System.Drawing.Point(28, 37);
            this.m_unitNameLabel.Name = "m_unitNameLabel";
            this.m_unitNameLabel.Size = new System.Drawing.Size(0, 12);
            this.m_unitNameLabel.TabIndex = 0;
            // 
            // m_unitNameTextBox
            // 
            this.m_unitNameTextBox.Location = new System.Drawing.Point(117, 34);
            this.m_unitNameTextBox.Name = "m_unitNameTextBox";
            this.m_unitNameTextBox.Size = new System.Drawing.Size(184, 19);
            this.m_unitNameTextBox.TabIndex = 0;
            this.m_unitNameTextBox.TabStop = false;
            this.m_unitNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_errCodeLabel
            // 
            this.m_errCodeLabel.AutoSize = true;
            this.m_errCodeLabel.Location = new System.Drawing.Point(307, 37);
            this.m_errCodeLabel.Name = "m_errCodeLabel";
            this.m_errCodeLabel.Size = new System.Drawing.Size(0, 12);
            this.m_errCodeLabel.TabIndex = 0;
            // 
            // m_errCodeTextBox
            // 
            this.m_errCodeTextBox.Location = new System.Drawing.Point(372, 34);
            this.m_errCodeTextBox.Name = "m_errCodeTextBox";
            this.m_errCodeTextBox.Size = new System.Drawing.Size(79, 19);
            this.m_errCodeTextBox.TabIndex = 0;
            this.m_errCodeTextBox.TabStop = false;
            this.m_errCodeTextBox.Text = "---";
            this.m_errCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_errDetailsButton
            // 
            this.m_errDetailsButton.Enabled = false;
            this.m_errDetailsButton.Location = new System.Drawing.Point(457, 32);
            this.m_errDetailsButton.Name = "m_errDetailsButton";
            this.m_errDetailsButton.Size = new System.Drawing.Size(94, 23);
            this.m_errDetailsButton.TabIndex = 2;
            this.m_errDetailsButton.UseVisualStyleBackColor = true;
            this.m_errDetailsButton.Click += new System.EventHandler(this.ErrDetailsButton_Click);
            this.m_errDetailsButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_errDetailsButton_PreviewKeyDown);
            // 
            // m_errClearButton
            // 
            this.m_errClearButton.Enabled = false;
            this.m_errClearButton.Location = new System.Drawing.Point(372, 61);
            this.m_errClearButton.Name = "m_errClearButton";
            this.m_errClearButton.Size = new System.Drawing.Size(179, 23);
            this.m_errClearButton.TabIndex = 3;
            this.m_errClearButton.UseVisualStyleBackColor = true;
            this.m_errClearButton.Click += new System.EventHandler(this.ErrClearButton_Click);
            this.m_errClearButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_errClearButton_PreviewKeyDown);
            // 
            // m_groupBox
            // 
            this.m_groupBox.Controls.Add(this.m_offsetCh16Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh15Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh14Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh13Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh12Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh11Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh10Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh9Label);
            this.m_groupBox.Controls.Add(this.m_gainCh16TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh16TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh15TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh15TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh14TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh14TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh13TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh13TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh12TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh12TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh11TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh11TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh10TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh10TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh9TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh9TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh8TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh8TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh7TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh7TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh6TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh6TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh5TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh5TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh4TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh4TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh3TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh3TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh2TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh2TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh1TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh1TextBox);
            this.m_groupBox.Controls.Add(this.m_gainStateLabel);
            this.m_groupBox.Controls.Add(this.m_offsetStateLabel);
            this.m_groupBox.Controls.Add(this.m_offsetCh8Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh7Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh6Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh5Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh4Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh3Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh2Label);
            this.m_groupBox.Controls.Add(this.m_offsetCh1Label);
            this.m_groupBox.Controls.Add(this.m_chNoLabel);
            this.m_groupBox.Controls.Add(this.m_hintLabel);
            this.m_groupBox.Controls.Add(this.m_minusButton);
            this.m_groupBox.Controls.Add(this.m_plusButton);
            this.m_groupBox.Controls.Add(this.m_gainRadioButton);
            this.m_groupBox.Controls.Add(this.m_offsetRadioButton);
            this.m_groupBox.Controls.Add(this.m_adjustComboBox);
            this.m_groupBox.Controls.Add(this.m_userRangeComboBox);
            this.m_groupBox.Controls.Add(this.m_chComboBox);
            this.m_groupBox.Controls.Add(this.m_adjustLabel);
            this.m_groupBox.Controls.Add(this.m_userRangeLabel);
            this.m_groupBox.Controls.Add(this.m_chNoSelectLabel);
            this.m_groupBox.Location = new System.Drawing.Point(15, 88);
            this.m_groupBox.Name = "m_groupBox";
            this.m_groupBox.Size = new System.Drawing.Size(406, 556);
            this.m_groupBox.TabIndex = 1;
            this.m_groupBox.TabStop = false;
            // 
            // m_offsetCh16Label
            // 
            this.m_offsetCh16Label.AutoSize = true;
            this.m_offsetCh16Label.Location = new System.Drawing.Point(43, 523);
            this.m_offsetCh16Label.Name = "m_offsetCh16Label";
            this.m_offsetCh16Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh16Label.TabIndex = 0;
            // 
            // m_offsetCh15Label
            // 
            this.m_offsetCh15Label.AutoSize = true;
            this.m_offsetCh15Label.Location = new System.Drawing.Point(43, 503);
            this.m_offsetCh15Label.Name = "m_offsetCh15Label";
            this.m_offsetCh15Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh15Label.TabIndex = 0;
            // 
            // m_offsetCh14Label
            // 
            this.m_offsetCh14Label.AutoSize = true;
            this.m_offsetCh14Label.Location = new System.Drawing.Point(43, 483);
            this.m_offsetCh14Label.Name = "m_offsetCh14Label";
            this.m_offsetCh14Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh14Label.TabIndex = 0;
            // 
            // m_offsetCh13Label
            // 
            this.m_offsetCh13Label.AutoSize = true;
            this.m_offsetCh13Label.Location = new System.Drawing.Point(43, 463);
            this.m_offsetCh13Label.Name = "m_offsetCh13Label";
            this.m_offsetCh13Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh13Label.TabIndex = 0;
            // 
            // m_offsetCh12Label
            // 
            this.m_offsetCh12Label.AutoSize = true;
            this.m_offsetCh12Label.Location = new System.Drawing.Point(43, 443);
            this.m_offsetCh12Label.Name = "m_offsetCh12Label";
            this.m_offsetCh12Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh12Label.TabIndex = 0;
            // 
            // m_offsetCh11Label
            // 
            this.m_offsetCh11Label.AutoSize = true;
            this.m_offsetCh11Label.Location = new System.Drawing.Point(43, 423);
            this.m_offsetCh11Label.Name = "m_offsetCh11Label";
            this.m_offsetCh11Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh11Label.TabIndex = 0;
            // 
            // m_offsetCh10Label
            // 
            this.m_offsetCh10Label.AutoSize = true;
            this.m_offsetCh10Label.Location = new System.Drawing.Point(43, 403);
            this.m_offsetCh10Label.Name = "m_offsetCh10Label";
            this.m_offsetCh10Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh10Label.TabIndex = 0;
            // 
            // m_offsetCh9Label
            // 
            this.m_offsetCh9Label.AutoSize = true;
            this.m_offsetCh9Label.Location = new System.Drawing.Point(43, 383);
            this.m_offsetCh9Label.Name = "m_offsetCh9Label";
            this.m_offsetCh9Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh9Label.TabIndex = 0;
            // 
            // m_gainCh16TextBox
            // 
            this.m_gainCh16TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh16TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh16TextBox.Location = new System.Drawing.Point(201, 520);
            this.m_gainCh16TextBox.Name = "m_gainCh16TextBox";
            this.m_gainCh16TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh16TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh16TextBox.TabIndex = 0;
            this.m_gainCh16TextBox.TabStop = false;
            this.m_gainCh16TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh16TextBox
            // 
            this.m_offsetCh16TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh16TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh16TextBox.Location = new System.Drawing.Point(95, 520);
            this.m_offsetCh16TextBox.Name = "m_offsetCh16TextBox";
            this.m_offsetCh16TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh16TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh16TextBox.TabIndex = 0;
            this.m_offsetCh16TextBox.TabStop = false;
            this.m_offsetCh16TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh15TextBox
            // 
            this.m_gainCh15TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh15TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh15TextBox.Location = new System.Drawing.Point(201, 500);
            this.m_gainCh15TextBox.Name = "m_gainCh15TextBox";
            this.m_gainCh15TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh15TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh15TextBox.TabIndex = 0;
            this.m_gainCh15TextBox.TabStop = false;
            this.m_gainCh15TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh15TextBox
            // 
            this.m_offsetCh15TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh15TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh15TextBox.Location = new System.Drawing.Point(95, 500);
            this.m_offsetCh15TextBox.Name = "m_offsetCh15TextBox";
            this.m_offsetCh15TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh15TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh15TextBox.TabIndex = 0;
            this.m_offsetCh15TextBox.TabStop = false;
            this.m_offsetCh15TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh14TextBox
            // 
            this.m_gainCh14TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh14TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh14TextBox.Location = new System.Drawing.Point(201, 480);
            this.m_gainCh14TextBox.Name = "m_gainCh14TextBox";
            this.m_gainCh14TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh14TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh14TextBox.TabIndex = 0;
            this.m_gainCh14TextBox.TabStop = false;
            this.m_gainCh14TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh14TextBox
            // 
            this.m_offsetCh14TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh14TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh14TextBox.Location = new System.Drawing.Point(95, 480);
            this.m_offsetCh14TextBox.Name = "m_offsetCh14TextBox";
            this.m_offsetCh14TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh14TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh14TextBox.TabIndex = 0;
            this.m_offsetCh14TextBox.TabStop = false;
            this.m_offsetCh14TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh13TextBox
            // 
            this.m_gainCh13TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh13TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh13TextBox.Location = new System.Drawing.Point(201, 460);
            this.m_gainCh13TextBox.Name = "m_gainCh13TextBox";
            this.m_gainCh13TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh13TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh13TextBox.TabIndex = 0;
            this.m_gainCh13TextBox.TabStop = false;
            this.m_gainCh13TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh13TextBox
            // 
            this.m_offsetCh13TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh13TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh13TextBox.Location = new System.Drawing.Point(95, 460);
            this.m_offsetCh13TextBox.Name = "m_offsetCh13TextBox";
            this.m_offsetCh13TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh13TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh13TextBox.TabIndex = 0;
            this.m_offsetCh13TextBox.TabStop = false;
            this.m_offsetCh13TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh12TextBox
            // 
            this.m_gainCh12TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh12TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh12TextBox.Location = new System.Drawing.Point(201, 440);
            this.m_gainCh12TextBox.Name = "m_gainCh12TextBox";
            this.m_gainCh12TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh12TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh12TextBox.TabIndex = 0;
            this.m_gainCh12TextBox.TabStop = false;
            this.m_gainCh12TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh12TextBox
            // 
            this.m_offsetCh12TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh12TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh12TextBox.Location = new System.Drawing.Point(95, 440);
            this.m_offsetCh12TextBox.Name = "m_offsetCh12TextBox";
            this.m_offsetCh12TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh12TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh12TextBox.TabIndex = 0;
            this.m_offsetCh12TextBox.TabStop = false;
            this.m_offsetCh12TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh11TextBox
            // 
            this.m_gainCh11TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh11TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh11TextBox.Location = new System.Drawing.Point(201, 420);
            this.m_gainCh11TextBox.Name = "m_gainCh11TextBox";
            this.m_gainCh11TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh11TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh11TextBox.TabIndex = 0;
            this.m_gainCh11TextBox.TabStop = false;
            this.m_gainCh11TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh11TextBox
            // 
            this.m_offsetCh11TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh11TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh11TextBox.Location = new System.Drawing.Point(95, 420);
            this.m_offsetCh11TextBox.Name = "m_offsetCh11TextBox";
            this.m_offsetCh11TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh11TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh11TextBox.TabIndex = 0;
            this.m_offsetCh11TextBox.TabStop = false;
            this.m_offsetCh11TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh10TextBox
            // 
            this.m_gainCh10TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh10TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh10TextBox.Location = new System.Drawing.Point(201, 400);
            this.m_gainCh10TextBox.Name = "m_gainCh10TextBox";
            this.m_gainCh10TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh10TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh10TextBox.TabIndex = 0;
            this.m_gainCh10TextBox.TabStop = false;
            this.m_gainCh10TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh10TextBox
            // 
            this.m_offsetCh10TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh10TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh10TextBox.Location = new System.Drawing.Point(95, 400);
            this.m_offsetCh10TextBox.Name = "m_offsetCh10TextBox";
            this.m_offsetCh10TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh10TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh10TextBox.TabIndex = 0;
            this.m_offsetCh10TextBox.TabStop = false;
            this.m_offsetCh10TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh9TextBox
            // 
            this.m_gainCh9TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh9TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh9TextBox.Location = new System.Drawing.Point(201, 380);
            this.m_gainCh9TextBox.Name = "m_gainCh9TextBox";
            this.m_gainCh9TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh9TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh9TextBox.TabIndex = 0;
            this.m_gainCh9TextBox.TabStop = false;
            this.m_gainCh9TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh9TextBox
            // 
            this.m_offsetCh9TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh9TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh9TextBox.Location = new System.Drawing.Point(95, 380);
            this.m_offsetCh9TextBox.Name = "m_offsetCh9TextBox";
            this.m_offsetCh9TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh9TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh9TextBox.TabIndex = 0;
            this.m_offsetCh9TextBox.TabStop = false;
            this.m_offsetCh9TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh8TextBox
            // 
            this.m_gainCh8TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh8TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh8TextBox.Location = new System.Drawing.Point(201, 360);
            this.m_gainCh8TextBox.Name = "m_gainCh8TextBox";
            this.m_gainCh8TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh8TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh8TextBox.TabIndex = 0;
            this.m_gainCh8TextBox.TabStop = false;
            this.m_gainCh8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh8TextBox
            // 
            this.m_offsetCh8TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh8TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh8TextBox.Location = new System.Drawing.Point(95, 360);
            this.m_offsetCh8TextBox.Name = "m_offsetCh8TextBox";
            this.m_offsetCh8TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh8TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh8TextBox.TabIndex = 0;
            this.m_offsetCh8TextBox.TabStop = false;
            this.m_offsetCh8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh7TextBox
            // 
            this.m_gainCh7TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh7TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh7TextBox.Location = new System.Drawing.Point(201, 340);
            this.m_gainCh7TextBox.Name = "m_gainCh7TextBox";
            this.m_gainCh7TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh7TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh7TextBox.TabIndex = 0;
            this.m_gainCh7TextBox.TabStop = false;
            this.m_gainCh7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh7TextBox
            // 
            this.m_offsetCh7TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh7TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh7TextBox.Location = new System.Drawing.Point(95, 340);
            this.m_offsetCh7TextBox.Name = "m_offsetCh7TextBox";
            this.m_offsetCh7TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh7TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh7TextBox.TabIndex = 0;
            this.m_offsetCh7TextBox.TabStop = false;
            this.m_offsetCh7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh6TextBox
            // 
            this.m_gainCh6TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh6TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh6TextBox.Location = new System.Drawing.Point(201, 320);
            this.m_gainCh6TextBox.Name = "m_gainCh6TextBox";
            this.m_gainCh6TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh6TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh6TextBox.TabIndex = 0;
            this.m_gainCh6TextBox.TabStop = false;
            this.m_gainCh6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh6TextBox
            // 
            this.m_offsetCh6TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh6TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh6TextBox.Location = new System.Drawing.Point(95, 320);
            this.m_offsetCh6TextBox.Name = "m_offsetCh6TextBox";
            this.m_offsetCh6TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh6TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh6TextBox.TabIndex = 0;
            this.m_offsetCh6TextBox.TabStop = false;
            this.m_offsetCh6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh5TextBox
            // 
            this.m_gainCh5TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh5TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh5TextBox.Location = new System.Drawing.Point(201, 300);
            this.m_gainCh5TextBox.Name = "m_gainCh5TextBox";
            this.m_gainCh5TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh5TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh5TextBox.TabIndex = 0;
            this.m_gainCh5TextBox.TabStop = false;
            this.m_gainCh5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh5TextBox
            // 
            this.m_offsetCh5TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh5TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh5TextBox.Location = new System.Drawing.Point(95, 300);
            this.m_offsetCh5TextBox.Name = "m_offsetCh5TextBox";
            this.m_offsetCh5TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh5TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh5TextBox.TabIndex = 0;
            this.m_offsetCh5TextBox.TabStop = false;
            this.m_offsetCh5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh4TextBox
            // 
            this.m_gainCh4TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh4TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh4TextBox.Location = new System.Drawing.Point(201, 280);
            this.m_gainCh4TextBox.Name = "m_gainCh4TextBox";
            this.m_gainCh4TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh4TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh4TextBox.TabIndex = 0;
            this.m_gainCh4TextBox.TabStop = false;
            this.m_gainCh4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh4TextBox
            // 
            this.m_offsetCh4TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh4TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh4TextBox.Location = new System.Drawing.Point(95, 280);
            this.m_offsetCh4TextBox.Name = "m_offsetCh4TextBox";
            this.m_offsetCh4TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh4TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh4TextBox.TabIndex = 0;
            this.m_offsetCh4TextBox.TabStop = false;
            this.m_offsetCh4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh3TextBox
            // 
            this.m_gainCh3TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh3TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh3TextBox.Location = new System.Drawing.Point(201, 260);
            this.m_gainCh3TextBox.Name = "m_gainCh3TextBox";
            this.m_gainCh3TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh3TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh3TextBox.TabIndex = 0;
            this.m_gainCh3TextBox.TabStop = false;
            this.m_gainCh3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh3TextBox
            // 
            this.m_offsetCh3TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh3TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh3TextBox.Location = new System.Drawing.Point(95, 260);
            this.m_offsetCh3TextBox.Name = "m_offsetCh3TextBox";
            this.m_offsetCh3TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh3TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh3TextBox.TabIndex = 0;
            this.m_offsetCh3TextBox.TabStop = false;
            this.m_offsetCh3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh2TextBox
            // 
            this.m_gainCh2TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh2TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh2TextBox.Location = new System.Drawing.Point(201, 240);
            this.m_gainCh2TextBox.Name = "m_gainCh2TextBox";
            this.m_gainCh2TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh2TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh2TextBox.TabIndex = 0;
            this.m_gainCh2TextBox.TabStop = false;
            this.m_gainCh2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh2TextBox
            // 
            this.m_offsetCh2TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh2TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh2TextBox.Location = new System.Drawing.Point(95, 240);
            this.m_offsetCh2TextBox.Name = "m_offsetCh2TextBox";
            this.m_offsetCh2TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh2TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh2TextBox.TabIndex = 0;
            this.m_offsetCh2TextBox.TabStop = false;
            this.m_offsetCh2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh1TextBox
            // 
            this.m_gainCh1TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh1TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh1TextBox.Location = new System.Drawing.Point(201, 220);
            this.m_gainCh1TextBox.Name = "m_gainCh1TextBox";
            this.m_gainCh1TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh1TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_gainCh1TextBox.TabIndex = 0;
            this.m_gainCh1TextBox.TabStop = false;
            this.m_gainCh1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh1TextBox
            // 
            this.m_offsetCh1TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh1TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh1TextBox.Location = new System.Drawing.Point(95, 220);
            this.m_offsetCh1TextBox.Name = "m_offsetCh1TextBox";
            this.m_offsetCh1TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh1TextBox.MaximumSize = new System.Drawing.Size(100, 19);
            this.m_offsetCh1TextBox.TabIndex = 0;
            this.m_offsetCh1TextBox.TabStop = false;
            this.m_offsetCh1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainStateLabel
            // 
            this.m_gainStateLabel.AutoSize = true;
            this.m_gainStateLabel.Location = new System.Drawing.Point(209, 201);
            this.m_gainStateLabel.Name = "m_gainStateLabel";
            this.m_gainStateLabel.Size = new System.Drawing.Size(0, 12);
            this.m_gainStateLabel.TabIndex = 0;
            // 
            // m_offsetStateLabel
            // 
            this.m_offsetStateLabel.AutoSize = true;
            this.m_offsetStateLabel.Location = new System.Drawing.Point(96, 201);
            this.m_offsetStateLabel.Name = "m_offsetStateLabel";
            this.m_offsetStateLabel.Size = new System.Drawing.Size(0, 12);
            this.m_offsetStateLabel.TabIndex = 0;
            // 
            // m_offsetCh8Label
            // 
            this.m_offsetCh8Label.AutoSize = true;
            this.m_offsetCh8Label.Location = new System.Drawing.Point(43, 363);
            this.m_offsetCh8Label.Name = "m_offsetCh8Label";
            this.m_offsetCh8Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh8Label.TabIndex = 0;
            // 
            // m_offsetCh7Label
            // 
            this.m_offsetCh7Label.AutoSize = true;
            this.m_offsetCh7Label.Location = new System.Drawing.Point(43, 343);
            this.m_offsetCh7Label.Name = "m_offsetCh7Label";
            this.m_offsetCh7Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh7Label.TabIndex = 0;
            // 
            // m_offsetCh6Label
            // 
            this.m_offsetCh6Label.AutoSize = true;
            this.m_offsetCh6Label.Location = new System.Drawing.Point(43, 323);
            this.m_offsetCh6Label.Name = "m_offsetCh6Label";
            this.m_offsetCh6Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh6Label.TabIndex = 0;
            // 
            // m_offsetCh5Label
            // 
            this.m_offsetCh5Label.AutoSize = true;
            this.m_offsetCh5Label.Location = new System.Drawing.Point(43, 303);
            this.m_offsetCh5Label.Name = "m_offsetCh5Label";
            this.m_offsetCh5Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh5Label.TabIndex = 0;
            // 
            // m_offsetCh4Label
            // 
            this.m_offsetCh4Label.AutoSize = true;
            this.m_offsetCh4Label.Location = new System.Drawing.Point(43, 283);
            this.m_offsetCh4Label.Name = "m_offsetCh4Label";
            this.m_offsetCh4Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh4Label.TabIndex = 0;
            // 
            // m_offsetCh3Label
            // 
            this.m_offsetCh3Label.AutoSize = true;
            this.m_offsetCh3Label.Location = new System.Drawing.Point(43, 263);
            this.m_offsetCh3Label.Name = "m_offsetCh3Label";
            this.m_offsetCh3Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh3Label.TabIndex = 0;
            // 
            // m_offsetCh2Label
            // 
            this.m_offsetCh2Label.AutoSize = true;
            this.m_offsetCh2Label.Location = new System.Drawing.Point(43, 243);
            this.m_offsetCh2Label.Name = "m_offsetCh2Label";
            this.m_offsetCh2Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh2Label.TabIndex = 0;
            // 
            // m_offsetCh1Label
            // 
            this.m_offsetCh1Label.AutoSize = true;
            this.m_offsetCh1Label.Location = new System.Drawing.Point(43, 223);
            this.m_offsetCh1Label.Name = "m_offsetCh1Label";
            this.m_offsetCh1Label.Size = new System.Drawing.Size(0, 12);
            this.m_offsetCh1Label.TabIndex = 0;
            // 
            // m_chNoLabel
            // 
            this.m_chNoLabel.AutoSize = true;
            this.m_chNoLabel.Location = new System.Drawing.Point(24, 201);
            this.m_chNoLabel.Name = "m_chNoLabel";
            this.m_chNoLabel.Size = new System.Drawing.Size(0, 12);
            this.m_chNoLabel.TabIndex = 0;
            // 
            // m_hintLabel
            // 
            this.m_hintLabel.AutoSize = true;
            this.m_hintLabel.Location = new System.Drawing.Point(57, 117);
            this.m_hintLabel.Name = "m_hintLabel";
            this.m_hintLabel.Size = new System.Drawing.Size(0, 12);
            this.m_hintLabel.TabIndex = 0;
            // 
            // m_minusButton
            // 
            this.m_minusButton.Location = new System.Drawing.Point(305, 92);
            this.m_minusButton.Name = "m_minusButton";
            this.m_minusButton.Size = new System.Drawing.Size(58, 23);
            this.m_minusButton.TabIndex = 7;
            this.m_minusButton.UseVisualStyleBackColor = true;
            this.m_minusButton.Click += new System.EventHandler(this.MinusButton_Click);
            this.m_minusButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_minusButton_PreviewKeyDown);
            // 
            // m_plusButton
            // 
            this.m_plusButton.Location = new System.Drawing.Point(241, 92);
            this.m_plusButton.Name = "m_plusButton";
            this.m_plusButton.Size = new System.Drawing.Size(58, 23);
            this.m_plusButton.TabIndex = 6;
            this.m_plusButton.UseVisualStyleBackColor = true;
            this.m_plusButton.Click += new System.EventHandler(this.PlusButton_Click);
            this.m_plusButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_plusButton_PreviewKeyDown);
            // 
            // m_gainRadioButton
            // 
            this.m_gainRadioButton.AutoSize = true;
            this.m_gainRadioButton.Location = new System.Drawing.Point(170, 69);
            this.m_gainRadioButton.Name = "m_gainRadioButton";
            this.m_gainRadioButton.Size = new System.Drawing.Size(14, 13);
            this.m_gainRadioButton.TabIndex = 4;
            this.m_gainRadioButton.TabStop = true;
            this.m_gainRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_offsetRadioButton
            // 
            this.m_offsetRadioButton.AutoSize = true;
            this.m_offsetRadioButton.Location = new System.Drawing.Point(43, 69);
            this.m_offsetRadioButton.Name = "m_offsetRadioButton";
            this.m_offsetRadioButton.Size = new System.Drawing.Size(14, 13);
            this.m_offsetRadioButton.TabIndex = 3;
            this.m_offsetRadioButton.TabStop = true;
            this.m_offsetRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_adjustComboBox
            // 
            this.m_adjustComboBox.FormattingEnabled = true;
            this.m_adjustComboBox.Items.AddRange(new object[] {
            "1",
            "100",
            "500",
            "1000",
            "2000",
            "3000"});
            this.m_adjustComboBox.Location = new System.Drawing.Point(151, 94);
            this.m_adjustComboBox.Name = "m_adjustComboBox";
            this.m_adjustComboBox.Size = new System.Drawing.Size(79, 20);
            this.m_adjustComboBox.TabIndex = 5;
            this.m_adjustComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_adjustComboBox_KeyPress);
            // 
            // m_userRangeComboBox
            // 
            this.m_userRangeComboBox.FormattingEnabled = true;
            this.m_userRangeComboBox.Location = new System.Drawing.Point(133, 42);
            this.m_userRangeComboBox.Name = "m_userRangeComboBox";
            this.m_userRangeComboBox.Size = new System.Drawing.Size(200, 20);
            this.m_userRangeComboBox.TabIndex = 2;
            // 
            // m_chComboBox
            // 
            this.m_chComboBox.FormattingEnabled = true;
            this.m_chComboBox.Items.AddRange(new object[] {
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7",
            "CH8",
            "CH9",
            "CH10",
            "CH11",
            "CH12",
            "CH13",
            "CH14",
            "CH15",
            "CH16"});
            this.m_chComboBox.Location = new System.Drawing.Point(133, 20);
            this.m_chComboBox.Name = "m_chComboBox";
            this.m_chComboBox.Size = new System.Drawing.Size(79, 20);
            this.m_chComboBox.TabIndex = 1;
            // 
            // m_adjustLabel
            // 
            this.m_adjustLabel.AutoSize = true;
            this.m_adjustLabel.Location = new System.Drawing.Point(57, 98);
            this.m_adjustLabel.Name = "m_adjustLabel";
            this.m_adjustLabel.Size = new System.Drawing.Size(0, 12);
            this.m_adjustLabel.TabIndex = 0;
            // 
            // m_userRangeLabel
            // 
            this.m_userRangeLabel.AutoSize = true;
            this.m_userRangeLabel.Location = new System.Drawing.Point(20, 46);
            this.m_userRangeLabel.Name = "m_userRangeLabel";
            this.m_userRangeLabel.Size = new System.Drawing.Size(0, 12);
            this.m_userRangeLabel.TabIndex = 0;
            // 
            // m_chNoSelectLabel
            // 
            this.m_chNoSelectLabel.AutoSize = true;
            this.m_chNoSelectLabel.Location = new System.Drawing.Point(41, 24);
            this.m_chNoSelectLabel.Name = "m_chNoSelectLabel";
            this.m_chNoSelectLabel.Size = new System.Drawing.Size(0, 12);
            this.m_chNoSelectLabel.TabIndex = 0;
            // 
            // m_closeButton
            // 
            this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_closeButton.Location = new System.Drawing.Point(447, 682);
            this.m_closeButton.Name = "m_closeButton";
            this.m_closeButton.Size = new System.Drawing.Size(106, 23);
            this.m_closeButton.TabIndex = 0;
            this.m_closeButton.UseVisualStyleBackColor = true;
            this.m_closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.m_closeButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_closeButton_PreviewKeyDown);
            // 
            // m_description
            // 
            this.m_description.AutoSize = true;
            this.m_description.Location = new System.Drawing.Point(13, 655);
            this.m_description.Name = "m_description";
            this.m_description.Size = new System.Drawing.Size(0, 12);
            this.m_description.TabIndex = 0;
            // 
            // OffsetGainDADlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.m_closeButton;
            this.ClientSize = new System.Drawing.Size(565, 717);
            this.Controls.Add(this.m_closeButton);
            this.Controls.Add(this.m_description);
            this.Controls.Add(this.m_groupBox);
            this.Controls.Add(this.m_errClearButton);
            this.Controls.Add(this.m_errDetailsButton);
            this.Controls.Add(this.m_errCodeTextBox);
            this.Controls.Add(this.m_unitNameTextBox);
            this.Controls.Add(this.m_errCodeLabel);
            this.Controls.Add(this.m_unitNameLabel);
            this.Controls.Add(this.m_headlineLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OffsetGainDADlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCancel);
            this.Load += new System.EventHandler(this.OffsetGainDADlg_Load);
            this.m_groupBox.ResumeLayout(false);
            this.m_groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
