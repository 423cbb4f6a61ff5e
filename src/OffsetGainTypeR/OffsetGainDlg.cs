/*
 * Base of the offset/gain adjustment dialogs. It owns the module handler and the state shared by
 * the dialogs: the unit select on Initialize, the error watch timer and its error controls, the
 * error clear and error details actions, and the close sequence that registers the adjusted
 * values when asked, returns the module to standard mode and closes device access.
 */
using System;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR
{
    /// <summary>
    /// オフセットゲイン調整ダイアログの基底クラス。
    /// </summary>
    public class OffsetGainDlg : Form
    {
        #region 定数定義

        /// <summary>X64DAのユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_X64DA = 0x6020;
        /// <summary>X68DAVのユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_X68DAV = 0x6021;
        /// <summary>X68DAIのユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_X68DAI = 0x6022;
        /// <summary>R60DA8Gのユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_R60DA8G = 0x6023;
        /// <summary>R60DAH4のユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_R60DAH4 = 0x6024;
        /// <summary>X64DA(Q互換モード)のユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_X64DA_QMODE = 0x6025;
        /// <summary>X68DAV(Q互換モード)のユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_X68DAV_QMODE = 0x6026;
        /// <summary>X68DAI(Q互換モード)のユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_X68DAI_QMODE = 0x6027;
        /// <summary>R60DA8G(Q互換モード)のユニットコード</summary>
        protected const int INTELLIOFFSETGAIN_UNITCODE_R60DA8G_QMODE = 0x6028;

        #endregion

        #region プロテクト変数

        /// <summary>文字列テーブル</summary>
        protected StringTable m_stringTable;

        /// <summary>エラー監視タイマー</summary>
        protected System.Windows.Forms.Timer m_timer;

        /// <summary>ユニット名</summary>
        protected TextBox m_mfcUnitName;

        /// <summary>エラーCode</summary>
        protected TextBox m_mfcErrCode;

        /// <summary>ユニットエラー詳細表示ボタン</summary>
        protected Button m_mfcUnitErrDetails;

        /// <summary>エラー解除ボタン</summary>
        protected Button m_mfcErrClear;

        /// <summary>閉じるボタン</summary>
        protected Button m_mfcClose;

        /// <summary>ユニットハンドラ</summary>
        protected OffsetGainCabHandler m_handler;

        /// <summary>通信エラー発生フラグ</summary>
        protected bool m_commErr;

        /// <summary>ダイアログのロード処理中フラグ</summary>
        protected bool m_formLoading;

        /// <summary>選択したユニットのユニットコード</summary>
        protected uint m_unitCode;

        #endregion

        #region プライベート変数

        /// <summary>ユニットのエラー状態</summary>
        private bool m_errFlg;

        /// <summary>調整値を設定したかどうか</summary>
        private bool m_settingFlg;

        #endregion

        #region クラスメソッド

        /*************************************************
        Initialize

        * メソッド概要：ユニットを選択し、デバイスアクセスを開始する

        * [in ] groupType  グループ種別(0=AD, 1=DA, 2=TI)

        * 返送値

        * [true=Success,false=Failure]

        **************************************************/
        protected bool Initialize(uint groupType)
        {
            m_handler = new OffsetGainCabHandler();

            // The user picks the module in the host's unit select; its code decides the lists
            // the dialog shows and, for the Q-compatible codes, the handler's addresses.
            if (!m_handler.ShowUnitSelectDlg(groupType))
            {
                return false;
            }
            m_unitCode = m_handler.GetProperCode();

            m_handler.SetQCompatibleMode(INTELLIOFFSETGAIN_UNITCODE_X64DA_QMODE == m_unitCode
                || INTELLIOFFSETGAIN_UNITCODE_X68DAV_QMODE == m_unitCode
                || INTELLIOFFSETGAIN_UNITCODE_X68DAI_QMODE == m_unitCode
                || INTELLIOFFSETGAIN_UNITCODE_R60DA8G_QMODE == m_unitCode);

            return m_handler.Open();
        }

        /*************************************************
        OnInitDialog

        * メソッド概要：画面の表示前に状態を初期化する

        **************************************************/
        protected void OnInitDialog()
        {
            m_errFlg = false;
            m_settingFlg = false;
            m_commErr = false;
        }

        /// <summary>ユニットがエラー状態かどうか</summary>
        protected bool GetErrFlg()
        {
            return m_errFlg;
        }

        /// <summary>調整値を設定したことを記憶する</summary>
        protected void SetSettingFlg(bool settingFlg)
        {
            m_settingFlg = settingFlg;
        }

        /// <summary>エラー監視タイマーを起動する</summary>
        protected void StartErrorWatch(int interval)
        {
            m_timer.Interval = interval;
            m_timer.Start();
        }

        /// <summary>エラー監視タイマーを停止する</summary>
        protected void StopErrorWatch()
        {
            m_timer.Stop();
        }

        /*************************************************
        ChangeErrorControls

        * メソッド概要：エラーコードを表示し、エラー関連ボタンを切り替える

        * [in ] errCode  ユニットのエラーコード

        * [in ] errFlg   エラー状態

        **************************************************/
        protected void ChangeErrorControls(ushort errCode, bool errFlg)
        {
            m_mfcErrCode.Text = errCode.ToString("X4");
            m_errFlg = errFlg;

            // The clear and details buttons only serve a module in error.
            m_mfcErrClear.Enabled = errFlg;
            m_mfcUnitErrDetails.Enabled = errFlg;
        }

        /// <summary>
        /// ボタンの操作を無効にするメソッド
        /// </summary>
        public virtual void KillButtonEnable()
        {
            m_mfcErrClear.Enabled = false;
            m_mfcUnitErrDetails.Enabled = false;

            m_mfcClose.Focus();
        }

        /*************************************************
        TimerBase

        * メソッド概要：エラー監視タイマーの処理。ユニットのエラーコードを表示する

        * [in ] handler   ユニットハンドラ

        * [in ] interval  次の監視までの間隔[ms]

        **************************************************/
        protected void TimerBase(ref OffsetGainCabHandler handler, int interval)
        {
            StopErrorWatch();

            ushort errCode = 0;
            if (handler.GetErrorCode(ref errCode) != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
            {
                // The module cannot be reached: the watch stays stopped and the buttons go off.
                m_commErr = true;
                KillButtonEnable();
                return;
            }

            ChangeErrorControls(errCode, 0 != errCode);
            StartErrorWatch(interval);
        }

        /*************************************************
        ClearError

        * メソッド概要：ユニットのエラーを解除し、新しい状態を表示する

        * [in ] handler   ユニットハンドラ

        * [in ] interval  エラー監視の間隔[ms]

        * 返送値

        * [true=Success,false=Failure]

        **************************************************/
        protected bool ClearError(ref OffsetGainCabHandler handler, int interval)
        {
            StopErrorWatch();

            ushort errCode = 0;
            bool ret = handler.ClearError() == OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS
                && handler.GetErrorCode(ref errCode) == OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            if (ret)
            {
                ChangeErrorControls(errCode, 0 != errCode);
            }

            StartErrorWatch(interval);
            return ret;
        }

        /*************************************************
        CancelBase

        * メソッド概要：ダイアログを閉じる処理。調整値の登録と標準モードへの復帰を行う

        * [in ] handler    ユニットハンドラ

        * [in ] groupType  グループ種別(0=AD, 1=DA, 2=TI)

        * [in ] interval   キャンセル時に再開するエラー監視の間隔[ms]

        * [in ] e          FormClosingイベントの情報

        **************************************************/
        protected void CancelBase(ref OffsetGainCabHandler handler, int groupType, int interval, FormClosingEventArgs e)
        {
            StopErrorWatch();

            // After a communication error the module is not touched again.
            if (!m_commErr)
            {
                if (m_settingFlg)
                {
                    DialogResult dlgRet = MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_REGIST_CONFIRM),
                        GetAppName(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (DialogResult.Cancel == dlgRet)
                    {
                        // The dialog stays open and goes on watching.
                        e.Cancel = true;
                        StartErrorWatch(interval);
                        return;
                    }

                    if (DialogResult.Yes == dlgRet)
                    {
                        OffsetGainCabHandler.OFFSETGAIN_RESULT eRet = handler.RegisterOffsetGain();
                        if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != eRet)
                        {
                            GXW3StringID msg = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == eRet
                                ? GXW3StringID.IDS_OFFSETGAIN_REGIST_TIMEOUT : GXW3StringID.IDS_OFFSETGAIN_REGIST_ERROR;
                            MessageBox.Show(m_stringTable.GetString(msg), GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                handler.ShiftMode(OffsetGainCabHandler.OFFSETGAIN_MODE.OFFSETGAIN_MODE_STANDARD, (uint)groupType);
            }

            handler.Close();
        }

        /*************************************************
        OnUnitErrorDetails

        * メソッド概要：ユニット名と現在のエラーコードを表示する

        **************************************************/
        protected void OnUnitErrorDetails()
        {
            ushort errCode = 0;
            m_handler.GetErrorCode(ref errCode);

            MessageBox.Show(string.Format(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_UNITERR_DETAIL), m_handler.GetUnitName(), errCode),
                GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>ユニット名を表示する</summary>
        protected void SetUnitName()
        {
            m_mfcUnitName.Text = m_handler.GetUnitName();
        }

        /// <summary>メッセージボックスのタイトル(アプリケーション名)</summary>
        private string GetAppName()
        {
            return m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME);
        }

        #endregion
    }
}
