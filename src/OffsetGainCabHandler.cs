using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using ProfileAccessor;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Resource.Common;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup
{
    namespace OffsetGainTypeR
    {
        public class OffsetGainCabHandler
        {
            //-----------------------------------
            //typeenum
            //-----------------------------------
#region "ʰ萔"
            public enum OFFSETGAIN_DEVICE_RW_DATATYPE
            {
                OFFSETGAIN_DEVICE_RW_BIT = 0,
                OFFSETGAIN_DEVICE_RW_WORD,
            }

            public enum OFFSETGAIN_DEVICE_TYPE
            {
                OFFSETGAIN_DEVICE_UNKNOWN = 0,                          // 
                OFFSETGAIN_DEVICE_X,                                    // XiiI/NN[h
                OFFSETGAIN_DEVICE_Y,                                    // XiiI/NN[ho
                OFFSETGAIN_DEVICE_U,                                    // unitIO
            }

            public enum OFFSETGAIN_GROUP_TYPE
            {
                OFFSETGAIN_GROUP_AD = 0,                                // ADO
                OFFSETGAIN_GROUP_DA,                                    // DALUj
                OFFSETGAIN_GROUP_TI,            //  TI
            }

            public enum OFFSETGAIN_MODE
            {
                OFFSETGAIN_MODE_UNKNOWN = 0,                            // 
                OFFSETGAIN_MODE_STANDARD,                               // W
                OFFSETGAIN_MODE_OFFSETGAIN,                             // ItZbgEQCEĩ

            }

            public enum OFFSETGAIN_OPERATION_MODE
            {
                OFFSETGAIN_OPERATION_MODE_UNKNOWN = -1,                 // ̂g邱Ƃ
                OFFSETGAIN_OPERATION_MODE_STANDARD_H = 0,               // WhpHSwtȳ
                OFFSETGAIN_OPERATION_MODE_STANDARD_M,                   // WhpMSwtȳ
                OFFSETGAIN_OPERATION_MODE_STANDARD_L,                   // WhpLSwtȳ
                OFFSETGAIN_OPERATION_MODE_SIMULTANEOUS,                 // ʏRO
                OFFSETGAIN_OPERATION_MODE_UNIT_SYNC,                    // unitԓRO
                OFFSETGAIN_OPERATION_MODE_INVALID,                      // Ӑݒsu
                OFFSETGAIN_OPERATION_MODE_NORMAL_WAVEFORM = 11,          // ʏg`
            }

            public enum OFFSETGAIN_RESULT
            {
                OFFSETGAIN_RESULT_SUCCESS = 0,                          // & I
                OFFSETGAIN_RESULT_FAILURE,                              // 
                OFFSETGAIN_RESULT_TIMEOUT,                              // ^CAEg
            }

            public enum OFFSETGAIN_TOGGLE_VALUE
            {
                OFFSETGAIN_VALUE_OFF = 0,                               // BIT1
                OFFSETGAIN_VALUE_ON,                                    // BIT0
            }

            public enum OFFSETGAIN_UNIT_HW_ITEM
            {
                OFFSETGAIN_UNIT_HW_LED_EQUIP = 0,                       // U[XChAʂ̐
                OFFSETGAIN_UNIT_HW_LED_DETAIL,                          // U[XChAʂ̏
                OFFSETGAIN_UNIT_HW_SW_EQUIP,                            // XChAʂ̐
                OFFSETGAIN_UNIT_HW_SW_DETAIL,                           // XChAʂ̏
                OFFSETGAIN_UNIT_HW_ITEM_MAX                             // ʂ̐
            }

            public enum SYSMON_DATA
            {
                BASE_JISSO = 1,        //wb_STbN
                BASE_DOUSA = 2,        //wb_ԃbZ[Wf[^
                UNIT_JISSO = 3,        //Units[hȊΉXbgf[^
                UNIT_DOUSA = 4,        //Units[h΂sbĂ郆jbg
                XY_INFO = 5,        //X/Ywf[^
                UNIT_DETAIL = 6,        //XbgU[h̎쐫A΂̃[Qet[
                BASE_MON = 7,        //main CPU̓ԃ^VXe擾
                UNIT_ALLMON = 8,        //main CPUɐڋlunit̂ݎ擾
                DETAIL_MON1 = 9,        //main[hڏڍ׏(usrb|wwcdӔԍAJEg)
                DETAIL_MON2 = 10,       //main[hڏڍ׏(base set%)

                UNIT_ONLYCODE = 11,     //Reading Proper Code
                BASE_INFOALL = 12,      //Reading X Y RAS order all (main CPU)
                SYSTEM_STATUS = 13,     //Reading System State (main CPU)multi,single,stooped
                MULTI_INFO = 14,        //Reading Multiple Allocation Information
                SUPPORT_INF = 15,       //AG CPUΉݒ擾
                ELECAP_INFO = 16,       //ǉޓv[^(\dς)Ɏg
                STOPELE_CNT = 17,       //sd񐔂ǂAg
                UNIT_JISSO2 = 18,       // base, unit (ueCASIC mode or simple system)
            }

#endregion

            //-----------------------------------
            //structure
            //-----------------------------------
#region "\"
            private struct ST_OFFSETGAIN_UNIT_HW_INFO
            {
                public ushort count;                            // e[uZbgJE^
                public ushort[] value;                          // e[uZbgl

                public void initialize()
                {
                    count = 0;
                    value = new ushort[INTELLIOFFSETGAIN_MAX_CH];
                }
            }


#endregion

            //-----------------------------------
            //private field
            //-----------------------------------
#region "Ԑݒ"
#endregion

#region "萔"
            private readonly int OFFSETGAIN_READ_TIMEOUT_DEFAULT = 500;                     // ǂ݂^CAEgP [ms]
            private readonly int OFFSETGAIN_WRITE_TIMEOUT_DEFAULT = 5000;                   // ݂^CAEgP [ms]
            private readonly int OFFSETGAIN_WRITE_TIMEOUT_OFFSETGAIN_ADDA = 8000;           // ݂^CAEgP [ms](ItZbgGDCA/NGDCÎQO)
            private const int OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT = 500;                     // ĎʃGg[ݒ^CAEgP [ms]
            private const int SET_ERROR = 1;                                                // ʃGg[iG[`FbNj\
            private const int INTELLIOFFSETGAIN_MAX_CH = 16;                                // ʃIt/Qw̍MAXl
            private const int DLG_OK = 1;                                                   // OKʓԂl
            private const int SYSMON_MAXSLOT = 65;                                          //VXe[^^CvŎgp

            
            private const int INTELLIOFFSETGAIN_CH8 = 8;                                    // ʃIt/Qw8[h֘A
#endregion
            
#region "ϐ`"
            private object m_lockErrorMessage = new object();                               // bNfB vWFNg

            private bool m_open;
            private bool m_lock;
#endregion

#region "񋓑"
#endregion

#region "\"
#endregion

#region "NX"
#endregion

#region "̒`"
#endregion

            //-----------------------------------
            //private member
            //-----------------------------------
            //-----------------------------------
            //handler field
            //-----------------------------------
#region "C_C"
#endregion

#region "r[C_C"
#endregion

#region "^C}C_C"
#endregion

#region "E"
#endregion

            //-----------------------------------
            //RmbgJo[hw
            //-----------------------------------
#region "\bh"
#endregion

#region "þw"
#endregion

#region """w"
#endregion

#region "X֌W"
#endregion

#region "ԕKv"
#endregion

            //-----------------------------------
            //R֌W
            //-----------------------------------

            private IUnitToolCommonOperationController m_dzClient;              //vWFNgC^[tF[X

            private ST_OFFSETGAIN_UNIT_HW_INFO[] m_unitHWInfo = new ST_OFFSETGAIN_UNIT_HW_INFO[(int)OFFSETGAIN_UNIT_HW_ITEM.OFFSETGAIN_UNIT_HW_ITEM_MAX];
            private bool m_qCompatibleMode = false;


            //-----------------------------------
            //protected method
            //-----------------------------------
#region "C_C"
#endregion

#region "r[C_C"
#endregion

#region "^C}C_C"
#endregion

#region "E"
#endregion

            //-----------------------------------
            //public method
            //-----------------------------------
#region "_CAO"
            /*
            NameF
            nessage
            
            Tv
                bZ[W
            
            Arguments
            
            Returns
                None.
            
            Fields
                
            */
            public void ShowErrorMessage( GXW3StringID id)
            {
                if (m_lock == false)
                {
                    lock (m_lockErrorMessage)
                    {
                        m_lock = true;
                        StringTable stringTable = StringTable.CreateStringTable(this);
                        string msg = stringTable.GetString(id);

                        MessageBox.Show(msg, stringTable.GetString((GXW3StringID)StringID.IDS_COMMON_APPNAME),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        m_lock = false;
                    }
                }
            }

            /*
            NameF
            ShowNaviErrorMessage
            
            Tv
                Navibʕ\
            
            Arguments
            
            Returns
                None.
            
            Fields
                
            */
            public void ShowNaviErrorMessage()
            {
                if (m_dzClient != null)
                {
                    if (m_lock == false)
                    {
                        lock (m_lockErrorMessage)
                        {
                            m_dzClient.ShowNaviErrorMessage();
                            m_lock = false;
                        }
                    }
                }
            }
#endregion

#region "ǂݍ"
#endregion

#region "Xg֌W"
            /*
            NameF
            GetCabClient
            
            Tv
                vWFNgC^[tF[X擾
            
            Arguments
                None.
            Returns
                None.
            
            Fields
                
            */
            private void GetCabClient()
            {
                if (m_dzClient == null)
                {
                    m_dzClient = new UnitToolCommonOperationControllerProxy();

                    // C擾s
                    if (m_dzClient == null)
                    {
                        ShowErrorMessage(GXW3StringID.IDS_FATALERROR);

                        return;
                    }

                    // CɎs
                    if (m_dzClient.Initialize() == false)
                    {
                        m_dzClient = null;
                        ShowErrorMessage(GXW3StringID.IDS_FATALERROR);

                        return;
                    }

                    int err = 0;
                    if (m_dzClient.SetInitialParameter(ref err))
                    {
                        if (err != 0)
                        {
                            m_dzClient = null;
                            ShowErrorMessage(GXW3StringID.IDS_FATALERROR);

                            return;
                        }
                    }
                    else
                    {
                        m_dzClient = null;
                        ShowErrorMessage(GXW3StringID.IDS_FATALERROR);
                    }
                }
            }

            /*
            NameF
            GetDeviceAddr
            
            Tv
                foCXAhX擾
            
            Arguments
                devType : IfoCXʊ܂BPointJ񋓌Q
                relAddr : ΃Abhl
            Returns
                None.
            
            Fields
                
            */
            public string GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE devType, int relAddr)
            {
                string addr = "";

                if (m_dzClient != null)
                {
                    switch (devType)
                    {
                        case OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X:
                            addr = string.Format("X{0:X}", relAddr + m_dzClient.GetStartIO());
                            break;
                        case OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y:
                            addr = string.Format("Y{0:X}", relAddr + m_dzClient.GetStartIO());
                            break;
                        case OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U:
                            addr = string.Format("U{0:X}\\G{1:d}", m_dzClient.GetStartIO() / 16, relAddr);
                            break;
                        default:
                            break;
                    }
                }

                return addr;
            }

            /*
            NameF
            Read
            
            Tv
                ǂݍ݁
            
            Arguments
                datatype : oCglPointŁARbgOCNĎgp
                addr : foCXAhXݒ
                value : uintl̎Qƌ^ĂAǂݍł̒lݒ
            Returns
                ǂݍ
            
            Fields
                
            */
            private bool Read(OFFSETGAIN_DEVICE_RW_DATATYPE datatype, string addr, ref uint value)
            {
                bool result = false;
                // set method
                ulong[] devNum = new ulong[3] { 0, 0, 0 };
                string[] device = new string[3] { "", "", "" };

                ushort[] bitValue = new ushort[1];
                ushort[] wordValue = new ushort[1];
                ulong[] uintValue = new ulong[1];
                ulong[] ulongValue = new ulong[1];

                int retCode = 0;

                if (m_dzClient != null)
                {
                    // set opt
                    devNum[(int)datatype] = 1;
                    device[(int)datatype] = addr;

                    // fvCXǂݍݎs
                    result = m_dzClient.DeviceReadRun(
                                                devNum[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                                                devNum[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                                                0,
                                                0,
                                                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                                                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                                                "",
                                                "",
                                                ref bitValue, ref wordValue,
                                                ref uintValue, ref ulongValue,
                                                0,
                                                ref retCode);

                    if (result == false)
                    {
                        ShowNaviErrorMessage();
                    }
                    else
                    {
                        switch (datatype)
                        {
                            case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT:
                                value = bitValue[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT];
                                break;
                            case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD:
                                value = wordValue[0];
                                break;
                            default:
                                break;
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            Write
            
            Tv
                ݍ݁
            
            Arguments
                datatype : oCglPointŁARbgOCNĎgp
                addr : foCXAhXݒ
                value : ݒl
                
            Returns
                ݍ
            
            Fields
                
            */
            private bool Write(OFFSETGAIN_DEVICE_RW_DATATYPE datatype, string addr, uint value)
            {
                bool result = false;
                // set method
                ulong[] devNum = new ulong[3] { 0, 0, 0 };
                string[] device = new string[3] { "", "", "" };

                ushort[] bitValue = new ushort[1];
                ushort[] wordValue = new ushort[1];
                ulong[] uintValue = new ulong[1];
                ulong[] ulongValue = new ulong[1];

                int retCode = 0;

                if (m_dzClient != null)
                {
                    // set opt
                    devNum[(int)datatype] = 1;
                    device[(int)datatype] = addr;

                    switch (datatype)
                    {
                        case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT:
                            bitValue[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT] = (ushort)value;
                            break;
                        case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD:
                            wordValue[0] = (ushort)value;
                            break;
                        default:
                            break;
                    }

                    // fvCXǂݍݎs
                    result = m_dzClient.DeviceWriteRun(
                                                devNum[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                                                devNum[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                                                0,
                                                0,
                                                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                                                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                                                string.Empty,
                                                string.Empty,
                                                bitValue, wordValue,
                                                uintValue, ulongValue,
                                                ref retCode);

                    if (result == false)
                    {
                        ShowNaviErrorMessage();
                    }
                }

                return result;
            }

            /*
            NameF
            Watch
            
            Tv
                wfoCXĂ
            
            Arguments
                addr : foCXAhXݒ
                requestValue : ĂĐݒ(einݒ)
                timeout : ĂĎ^CAEg(ms)
                retrySpan : Đm\(ms)
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            private OFFSETGAIN_RESULT Watch(string addr, int requestValue, int timeout, int retrySpan = OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT)
            {
                OFFSETGAIN_RESULT retResult = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT;

                for (int i = 0; i < timeout; i += retrySpan)
                {
                    uint value = 0;

                    bool result = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref value);

                    if (result == false)
                    {
                        retResult = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                        break;
                    }

                    // M
                    if (requestValue == value)
                    {
                        retResult = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;

                        break;
                    }
                    
                    // Đm

                    System.Threading.Thread.Sleep(retrySpan);
                }

                return retResult;
            }

            /*
            NameF
            GetMode
            
            Tv
                čݒMĂItZbg/Qݒ[hǂݍ݁
            
            Arguments
                offsetGainMode : ItZbg/QݒÎ齔l
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
            Fields
                
            */
            public OFFSETGAIN_RESULT GetMode(ref OFFSETGAIN_MODE offsetGainMode)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                bool retCode = false;
                string addr = "";

                uint curr1 = 0;
                uint curr2 = 0;

                // 
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0A);
                retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref curr1);

                if (retCode == true)
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0);
                    retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref curr2);
                
                    if (retCode == true)
                    {
                        if ( (1 == curr1) && (0 == curr2) )
                        {
                            offsetGainMode = OFFSETGAIN_MODE.OFFSETGAIN_MODE_OFFSETGAIN;
                        }
                        else if ( (0 == curr1) && (1 == curr2) )
                        {
                            offsetGainMode = OFFSETGAIN_MODE.OFFSETGAIN_MODE_STANDARD;
                        }
                        else
                        {
                            offsetGainMode = OFFSETGAIN_MODE.OFFSETGAIN_MODE_UNKNOWN;
                        }

                        result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    }
                }

                return result;
            }

            /*
            NameF
            ShiftMode
            
            Tv
                čݒMĂɑ΂ؑu₢킹v, U[h̕ڑGՎswȍȊOicPUȂǁj
            
            Arguments
                offsetGainMode : ItZbg/Qȳ[h
                groupType : iWFN^Cvj ͂O("AD"(EwQ)/"AD"(ItZbg/Q)) ͂P("DA")
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            Fields
                
            */
            public OFFSETGAIN_RESULT ShiftMode(OFFSETGAIN_MODE offsetGainMode, uint groupType)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                if (CheckSysMonData() == false)
                {
                    return result;
                }

                uint modeSwitchValue1 = 0;
                uint modeSwitchValue2 = 0;

                // wExwߒNɉAUbgsŒlύXsBlBl̂Ƃǂ炩g\
	            if (OFFSETGAIN_MODE.OFFSETGAIN_MODE_OFFSETGAIN == offsetGainMode) 
                {
                    if (groupType == (uint)OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD ||
                        groupType == (uint)OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_TI)
                    {
                        modeSwitchValue1 = 16708;    // 4144h
                    }
                    else
                    {
                        modeSwitchValue1 = 17473;    // 4441h
                    }

		            modeSwitchValue2 = 21088;	// 5260h
                }
                else if (OFFSETGAIN_MODE.OFFSETGAIN_MODE_STANDARD == offsetGainMode)
                {
                    // W
                    modeSwitchValue1 = 21088;
                    
                    if (groupType == (uint)OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD ||
                        groupType == (uint)OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_TI)
                    {
                        modeSwitchValue2 = 16708;    // 4144h
                    }
                    else
                    {
                        modeSwitchValue2 = 17473;    // 4441h
                    }
                }
                else
                {
                    return result;
                }

                bool retCode = false;
                string addr = "";

                // wIt/QȳɈl̏
                if (m_qCompatibleMode == false)
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 296);
                }
                else
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 158);
                }

                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, modeSwitchValue1);

                if (retCode == true)
                {
                    // wIt/QȳɈl̏
                    if (m_qCompatibleMode == false)
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 297);
                    }
                    else
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 159);
                    }

                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, modeSwitchValue2);

                    if (retCode == true)
                    {
                        uint curr = 0;

                        // XĂ^OĂꍇ͗Z^ݍs
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 9);
                        retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref curr);

                        if (retCode == true)
                        {
                            if (curr != 0)
                            {
                                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);
                                
                                if (retCode == false)
                                {
                                    return result;
                                }
                            }

                            retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);

                            if (retCode == true)
                            {
                                // wGߊvuĂ
                                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 9);
                                OFFSETGAIN_RESULT retValue = Watch(addr, 0, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                                
                                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                                {
                                    // ݒɃ^ODߎ̗ZsB
                                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 9);
                                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                                    if (retCode == true)
                                    {
                                        result = retValue;
                                    }
                                }
                            }
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            GetErrorCode
            
            Tv
                wG[R[hǂݍ݁
            
            Arguments
                errorCode : wG[R[h
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
            
            Fields
                
            */
            public OFFSETGAIN_RESULT GetErrorCode(ref ushort errorCode)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                
                errorCode = 0;
                bool retCode = false;
                string addr = "";

                // wG[RÊsԂ͊mFťG[ɂȂ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0F);
                OFFSETGAIN_RESULT retValue = Watch(addr, 1, OFFSETGAIN_READ_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);

                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                {
                    if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == retValue)
                    {
                        result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    }
                    else
                    {
                        uint value = 0;
                        // G[R[hǂݍ
                        if (m_qCompatibleMode == false)
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x00);
                        }
                        else
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 19);
                        }
                        retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref value);

                        if (retCode == true)
                        {
                            errorCode = (ushort)value;

                            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            ClearError
            
            Tv
                wG[ObNA
            
            Arguments
                errorCode : wG[R[h
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
            
            Fields
                
            */
            public OFFSETGAIN_RESULT ClearError()
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                
                bool retCode = false;
                string addr = "";

                // wG[RÊsԂ͊mFťG[ɂȂ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0F);
                OFFSETGAIN_RESULT retValue = Watch(addr, 1, OFFSETGAIN_READ_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                {
                    // G[NAřꍇ͉sK͂Ȃ̂GߊvuĂΏIB
                    if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == retValue)
                    {
                        result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    }
                    else
                    {
                        // XhĂ
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0F);
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);

                        if (retCode == true)
                        {
                            // wGߊvuĂ
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0F);
                            retValue = Watch(addr, 0, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                            
                            if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                            {
                                // ݒɃ^ODߎ̗ZsB
                                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0F);
                                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                                if (retCode == true)
                                {
                                    result = retValue;
                                }
                            }
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            RegisterOffsetGain
            
            Tv
                wItZbg/QlǂݒľDo^
            
            Arguments
                None.
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            public OFFSETGAIN_RESULT RegisterOffsetGain()
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                if (CheckSysMonData() == false)
                {
                    return result;
                }

                bool retCode = false;
                string addr = "";

                // XhĂ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0A);
                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);

                if (retCode == true)
                {
                    // wGߊvuĂ
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0A);
                    OFFSETGAIN_RESULT retValue = Watch(addr, 0, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                    if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                    {
                        // ݒɃ^ODߎ̗ZsB
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0A);
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                        if (retCode == true)
                        {
                            if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == retValue)
                            {
                                result = retValue;
                            }
                            else
                            {
                                // ̓L`FbN̂ŌʂÂ
                                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0A);
                                retValue = Watch(addr, 1, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                                result = retValue;
                            }
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            GetUnitHWInfo
            
            Tv
                eChuh[Xw擾
            
            Arguments
                slotNo : [gԍ
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
            
            Fields
                
            */
            private OFFSETGAIN_RESULT GetUnitHWInfo(int slotNo)
            {
                // J^O
                bool retCode = false;

                // f[^[
                byte[] sysMonReturnData = new byte[500];
                int sysMonRetSize = -1;

                // ߂lR[h
                bool instStatus = false;

                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                // C_[vȂ΃C_[vB
                GetCabClient();

                if (m_dzClient == null)
                {
                    return result;
                }

                // VXe[^I[vǂݍ݈𔭍sB
                int SysMonError = 0;

                retCode = m_dzClient.GetSystemMonitorDataOpenForX(ref SysMonError);

                if (retCode == true)
                {
                    byte[] sysMonRetData = new byte[42];

                    // VXe[^[̌Ăяoɓn̐擾36

                    instStatus = m_dzClient.GetSystemMonitorDataRunForX((int)SYSMON_DATA.DETAIL_MON2, slotNo, 1, ref sysMonRetSize, ref sysMonReturnData, ref sysMonRetData, ref SysMonError);
                    if (instStatus == false)
                    {
                        ShowNaviErrorMessage();
                    }
                    else
                    {
                        int i = 0;

                        // e[uZbgԏ

                        for (int cnt = 0; cnt < m_unitHWInfo.Length; cnt++)
                        {
                            m_unitHWInfo[cnt].initialize();
                        }

                        // XyuUd[XEuImg

                        for (int table = 0; (table < 4) && (i < sysMonRetSize); table++)
                        {
                            // A-‴\ɑ݂G[h̒此҈ڂ
                            m_unitHWInfo[table].count = sysMonReturnData[i++];

                            // wAh̎擾
                            for (int count = 0; (count < m_unitHWInfo[table].count) && (i < sysMonRetSize); count++, i++)
                            {
                                m_unitHWInfo[table].value[count] = sysMonReturnData[i];
                            }
                        }
                        
                        result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    }

                    m_dzClient.GetSystemMonitorDataCloseForX(ref SysMonError);
                }
                else
                {
                    ShowErrorMessage(GXW3StringID.IDS_FATALERROR);
                }

                return result;
            }

            /*
            NameF
            Open
            
            Tv
                vWFNgɐڑiǂݍݏJnj
            
            Arguments
                None.
            Returns
                true : 鏈
                false : iǂݍ݂GüԂ
            
            Fields
                
            */
            public bool Open()
            {
                bool retCode = false;

                GetCabClient();

                if (m_dzClient != null)
                {
                    int err = 0;

                    // Device ReadJnsB
                    retCode = m_dzClient.DeviceReadOpen(ref err);

                    if (retCode == true)
                    {
                        m_open = true;
                    }
                    else
                    {
                        ShowNaviErrorMessage();
                    }
                }

                return retCode;
            }

            /*
            NameF
            Close
            
            Tv
                vWFNg̐ؒfiǂݍݏIjB
            
            Arguments
                None.
            Returns
                true : 鏈
                false : iǂݍ݂GüԂ
            
            Fields
                
            */
            public bool Close()
            {
                bool retCode = false;

                GetCabClient();

                if ((m_dzClient != null) && (m_open == true))
                {

                    int err = 0;

                    // Device ReadIsB
                    retCode = m_dzClient.DeviceReadClose(ref err);

                    if (retCode == false)
                    {
                        ShowNaviErrorMessage();
                    }

                    m_open = false;
                }

                return retCode;
            }

            /*
            NameF
            GetSwitchInfo
            
            Tv
                Xw[hʏCbǂݍ݁
            
            Arguments
                slotNo : [gԍ
            Returns
                switchInfo : Xw
            
            Fields
                
            */
            public bool GetSwitchInfo(int slotNo, ref string[] switchInfo)
            {
                bool result = false;
                OFFSETGAIN_RESULT retResult = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                
                // eChuh[Xw擾
                retResult = GetUnitHWInfo(slotNo);

                if (retResult == OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
                {
                    switchInfo[0] = string.Format("X{0:X4}", m_unitHWInfo[(int)OFFSETGAIN_UNIT_HW_ITEM.OFFSETGAIN_UNIT_HW_SW_DETAIL].value[0]);
                    switchInfo[1] = string.Format("X{0:X4}", m_unitHWInfo[(int)OFFSETGAIN_UNIT_HW_ITEM.OFFSETGAIN_UNIT_HW_SW_DETAIL].value[1]);
                    switchInfo[2] = string.Format("X{0:X4}", m_unitHWInfo[(int)OFFSETGAIN_UNIT_HW_ITEM.OFFSETGAIN_UNIT_HW_SW_DETAIL].value[3]);

                    result = true;
                }
                return result;
            }

            /*
            NameF
            GetSwitchInformationData
            
            Tv
                Xw[hʏ
            
            Arguments
                switchInfo : Xw
            
            Fields
                
            */
            public bool GetSwitchInformationData(int slotNo,ref string switchInfo)
            {
                // f[^擾ɎgpARGl

                byte[] retBuf = null;
                int retSize = -1;
                bool retCode = true;

                const ushort SYSINF_SW_SETTING_INFO = 0x0411;                // XC

                switchInfo = "0";
                GetCabClient();

                if (m_dzClient == null)
                {
                    return false;
                }

                int ErrorCode = 0;
                if (!(m_dzClient.GetSystemInformationData(SYSINF_SW_SETTING_INFO, slotNo, ref retSize, ref retBuf, ref ErrorCode)))
                {
                    return false;
                }
                retBuf = new byte[retSize];

                if (!(m_dzClient.GetSystemInformationData(SYSINF_SW_SETTING_INFO, slotNo, ref retSize, ref retBuf, ref ErrorCode)))
                {
                    return false;
                }

                ulong retBufPosition = 0, retBufEnd = (ulong)retSize, UnitTypeSizePos = 0;
                ulong UnitNameSizePos = 0, settingInfo = 0;
                long rackCounter = 0;
                ushort SwSettingInfo1 = 0, SwSettingInfo2 = 0;

                while (retBufPosition < retBufEnd)
                {
                    ushort RackDataSize = BitConverter.ToUInt16(retBuf, (int)retBufPosition);

                    if (rackCounter == (slotNo + 1))
                    {
                        UnitTypeSizePos = retBufPosition + 4;
                        SwSettingInfo1 = BitConverter.ToUInt16(retBuf, (int)UnitTypeSizePos);
                        if (((0x0008) & SwSettingInfo1) == 0)  //0x0008ȂEw
                        {
                            break;
                        }

                        UnitNameSizePos = retBufPosition + 10;
                        retBufPosition += 28;

                        ushort PreFixSize = BitConverter.ToUInt16(retBuf, (int)UnitNameSizePos);
                        retBufPosition += (ulong)(PreFixSize * 2);
                        PreFixSize = BitConverter.ToUInt16(retBuf, (int)(UnitNameSizePos + 4));
                        retBufPosition += (ulong)(PreFixSize * 2);
                        PreFixSize = BitConverter.ToUInt16(retBuf, (int)(UnitNameSizePos + 8));
                        retBufPosition += (ulong)(PreFixSize * 2);

                        settingInfo = retBufPosition;
                        SwSettingInfo2 = BitConverter.ToUInt16(retBuf, (int)settingInfo + 6);
                        switchInfo = Convert.ToString(((SwSettingInfo2 & (0xF000)) >> 12), 16);
                        switchInfo = switchInfo.ToUpper();
                        break;
                    }
                    else
                    {
                        retBufPosition += (ulong)(RackDataSize + 1) * 2;
                        ++rackCounter;
                    }
                }
                return retCode;
            }

            /*
            NameF
            SetOffset
            
            Tv
                ItZb(OFFSETݒIj
            
            Arguments
                channel : J^Offset߂l`l`lChMbg "]́{PWv2"Ɋg\There is no unit other than O[h4 and 5.
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            public OFFSETGAIN_RESULT SetOffset(uint channel)
            {
                // Gain͐ݒ肵ȂB
                OFFSETGAIN_RESULT result = SetOffsetGain(channel, 0);

                return result;
            }

            /*
            NameF
            SetOffset
            
            Tv
                ItZb(OFFSETݒIj
            
            Arguments
                channel : J^Offset߂l`l`lChMbg "]́{PWv2"Ɋg\There is no unit other than O[h4 and 5.
                tuningValue : ݒl(Ƃ肠BimU) {PWv2,TI{PWv4Ȃ}
                userRange : MƂȂ郌W(Ȃ`)
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            public OFFSETGAIN_RESULT SetOffset(uint channel, ushort tuningValue, ushort userRange)
            {
                // USERADSݒ

                bool retCode = SetUserRange(channel, userRange);

                if (retCode == false)
                {
                    return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                }

                // Gain͐ݒ肵ȂB
                OFFSETGAIN_RESULT result = SetOffsetGain(channel, 0);
                
                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != result)
                {
                    // OffsetTuning l

                    result = SetOffsetGainOfTuning(tuningValue);
                }

                return result;
            }

            /*
            NameF
            SetGain
            
            Tv
                UCWItZbg(GAINݒIObNi
            
            Arguments
                channel : O[h4ɂ郆jbg`l`lChMbg
                                  OK̏ꍇ́u0XFFvUCWItZbg
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            public OFFSETGAIN_RESULT SetGain(uint channel)
            {
                // Offset͐ݒ肵ȂB
                OFFSETGAIN_RESULT result = SetOffsetGain(0, channel);

                return result;
            }

            /*
            NameF
            SetGain
            
            Tv
                UCWItZbg(GAINݒIObNi
            
            Arguments
                channel : O[h4ɂ郆jbg`l`lChMbg
                                  OK̏ꍇ́u0XFFvUCWItZbg
                tuningValue : ݒl(Ƃ肠BimD) {PWv2,TI{PWv4Ȃ}
                userRange : MƂȂ郌W(Ȃ`)
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            public OFFSETGAIN_RESULT SetGain(uint channel, ushort tuningValue, ushort userRange)
            {
                // USERADSݒ

                bool retCode = SetUserRange(channel, userRange);

                if (retCode == false)
                {
                    return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                }

                // Offset͐ݒ肵ȂB
                OFFSETGAIN_RESULT result = SetOffsetGain(0, channel);

                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != result)
                {
                    result = SetOffsetGainOfTuning(tuningValue);
                }

                return result;
            }

            /*
            NameF
            SetUserRange
            
            Tv
                ݒ
            
            Arguments
                channel : O[h4ɂ郆jbg`l`lChMbg
                                  OK,GK̏ꍇ́u0XFFvݒ
                
                userRange : MƂȂ郌W
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
            
            Fields
                
            */
            private bool SetUserRange(uint channel, ushort userRange)
            {
                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_MAX_CH; loop++)
                    {
                        if ((channel & ((uint)1 << loop)) > 0)
                        {
                            string addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, (0x1044) + loop);
                            bool retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, userRange);
                            if (retCode == false)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    string addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x19);
                    bool retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, userRange);
                    if (retCode == false)
                    {
                        return false;
                    }
                }

                return true;
            }

            /*
            NameF
            SetOffsetGain
            
            Tv
                ItZbgG݊ou
            
            Arguments
                offsetCh : OffsetݒΏۃ`lȊOɂO[hɂl`lChȊJ^OffsetŒlݒl`lKonCgO
                gainCh : GainݒΏۃ`lȊOɂO[hɂl`lChȊJ^OffsetŒlݒl`lKonCgO
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            private OFFSETGAIN_RESULT SetOffsetGain(uint offsetCh, uint gainCh)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                if (CheckSysMonData() == false)
                {
                    return result;
                }

                bool retCode = false;
                string addr = "";

                // ItZbgGݒl
                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_MAX_CH; loop++)
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1024 + (loop * 2));

                        uint value = 0;

                        if ((offsetCh & ((uint)1 << loop)) > 0)
                        {
                            value = 1;
                        }

                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, value);

                        if (retCode == false)
                        {
                            return result;
                        }

                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1025 + (loop * 2));

                        value = 0;
                        if ((gainCh & ((uint)1 << loop)) > 0)
                        {
                            value = 1;
                        }

                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, value);
                        if (retCode == false)
                        {
                            return result;
                        }
                    }
                }
                else
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x16);

                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, offsetCh);

                    if (retCode == false)
                    {
                        return result;
                    }

                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x17);

                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, gainCh);

                    if (retCode == false)
                    {
                        return result;
                    }
                }

                // XĂ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0B);
                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);


                if (retCode == true)
                {
                    // wGߊvuĂ
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0B);
                    OFFSETGAIN_RESULT retValue = Watch(addr, 1, OFFSETGAIN_WRITE_TIMEOUT_OFFSETGAIN_ADDA, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                    if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                    {
                        // ݒɃ^ODߎ̗ZsB
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0B);
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                        if (retCode == true)
                        {
                            if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == retValue)
                            {
                                result = retValue;
                            }
                            else
                            {
                                result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                            }
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            SetOffsetGainOfTuning
            
            Tv
                ItZbgG݊ou TIOWFNgpItZbg
            
            Arguments
                tuningValue : tuniݒl`lKl
                                    {PWv2,TI{PWv4Ȃ}
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            private OFFSETGAIN_RESULT SetOffsetGainOfTuning(ushort tuningValue)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                bool retCode = false;
                string addr = "";

                // ItZbgtuniݒ
                if (m_qCompatibleMode == false)
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1022);
                }
                else
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x18);
                }

                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, tuningValue);

                if (retCode == true)
                {
                    // XĂ
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0C);
                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);

                    if (retCode == true)
                    {
                        // wGߊvuĂ
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0C);
                        OFFSETGAIN_RESULT retValue = Watch(addr, 1, OFFSETGAIN_WRITE_TIMEOUT_OFFSETGAIN_ADDA, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                        if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                        {
                            // ݒɃ^ODߎ̗ZsB
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0C);
                            retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                            if (retCode == true)
                            {
                                result = retValue;
                            }
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            GetSlotNoIO
            
            Tv
                ICw̃[gNԎ擾
            
            Arguments
                None.
            Returns
                SlotNumber
            
            Fields
                
            */
            public ushort GetSlotNoIO()
            {
                ushort slotNo = 0;

                GetCabClient();

                if (m_dzClient != null)
                {
                    slotNo = m_dzClient.GetSlotNoIO();
                }

                return slotNo;
            }

            /*
            NameF
            GetStartIO
            
            Tv
                ICwStart IO No.
            
            Arguments
                None.
            Returns
                Start IO No.
            
            Fields
                
            */
            public ushort GetStartIO()
            {
                ushort startIo = 0;

                GetCabClient();

                if (m_dzClient != null)
                {
                    startIo = m_dzClient.GetStartIO();
                }

                return startIo;
            }

            /*
            NameF
            GetUnitName
            
            Tv
                ICw̃jbgʏʖ̎擾
            
            Arguments
                None.
            Returns
                szUnitName : jbgʏʖ
            
            Fields
                
            */
            public string GetUnitName()
            {
                string unitName = "";

                GetCabClient();

                if (m_dzClient != null)
                {
                    unitName = m_dzClient.GetUnitName();
                }

                return unitName;
            }

            /*
            NameF
            GetProperCode
            
            Tv
                ICwVXeݒҏ(v[XR[h)sԂ
            
            Arguments
                None.
            Returns
                wReturnProperCode : [XR[h(XΏۃOł0)
            
            Fields
                
            */
            public uint GetProperCode()
            {
                uint properCode = 0;

                GetCabClient();

                if (m_dzClient != null)
                {
                    properCode = m_dzClient.GetProperCode();
                }

                return properCode;
            }

            /*
            NameF
            SetQCompatibleMode
            
            Tv
                eCM[hݒ
            
            Arguments
                qCompatibleMode : e
            Returns
                None.
            
            Fields
                
            */
            public void SetQCompatibleMode(bool qCompatibleMode)
            {
                m_qCompatibleMode = qCompatibleMode;
            }

            /*
            NameF
            ShowUnitSelectDlg
            
            Tv
                jbgIΉݒ_CAONG[U[ɖǂݍݔzjbgwI_CAO\
            
            Arguments
                grouptype : eݒwON^Cv(0=̎AD/ItZb/0x40, 1=DA)
            Returns
                true : 鏈
                false : iǂݍ݂GüԂ
            
            Fields
                
            */
            public bool ShowUnitSelectDlg(uint groupType)
            {
                GetCabClient();
                if (m_dzClient == null)
                {
                    return false;
                }

                // ^Cg
                StringTable stringTable = StringTable.CreateStringTable(this);

                string title = stringTable.GetString(GXW3StringID.IDS_DLG_TITLE);

                m_dzClient.SetTitle(title);

                // vRR[hX[h0x4000fBP^[

                ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] unitType = new ST_GD2COMUIINTELLITOOL_UNITCODETYPE[1];
                switch ( (OFFSETGAIN_GROUP_TYPE)groupType)
                {
                case OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD:
                    unitType[0].wProperCode = 0x600D;
                    unitType[0].wCorrProperCode = 0x0000;
                    unitType[0].wCPUSeries = 2;
                    break;
                case OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA:
                    unitType[0].wProperCode = 0x602B;
                    unitType[0].wCorrProperCode = 0x0000;
                    unitType[0].wCPUSeries = 2;
                    break;
                }
                m_dzClient.SetCodeFilterAry(unitType, true);

                // _CAO\
                if( m_dzClient.DoModal() != DLG_OK )
                {
                    return false;
                }

                return true;

            }

            /*
            NameF
            CheckSysMonData
            
            Tv
                ݐݒvuێރVXe[^[
            
            Arguments
                None.
            Returns
                true : 
                false : 
            
            Fields
                
            */
            private bool CheckSysMonData()
            {
                // J^OB
                bool retCode = false;
                byte[] regCode = new byte[500];
                byte[] properCode = new byte[500];

                // f[^ݒ肷ʂ擾gpARGl
                byte[] tmpSysMonReturnData = new byte[42];
                int tmpSysMonRetSize = -1;

                bool matchCheck = false;
                bool instStatus = false;

                GetCabClient();

                if (m_dzClient == null)
                {
                    return false;
                }

                instStatus = Close();
                if (instStatus == false)
                {
                    return false;
                }

                // VXe[^[̌Ăяoɓn̐擾36
                int SysMonError = 0;


                retCode = m_dzClient.GetSystemMonitorDataOpenForX(ref SysMonError);

                if (retCode == false)
                {
                    ShowErrorMessage(GXW3StringID.IDS_FATALERROR);
                    Open();

                    return false;
                }

                // VXe[^[̌Ăяo
                instStatus = m_dzClient.GetSystemMonitorDataRunForX((int)SYSMON_DATA.XY_INFO, GetSlotNoIO(), 1, ref tmpSysMonRetSize, ref regCode, ref tmpSysMonReturnData, ref SysMonError);

                if (instStatus == false)
                {
                    ShowNaviErrorMessage();
                }
                else
                {
                    // VXe[^[̌Ăяo
                    instStatus = m_dzClient.GetSystemMonitorDataRunForX((int)SYSMON_DATA.UNIT_ONLYCODE, GetSlotNoIO(), 1, ref tmpSysMonRetSize, ref properCode, ref tmpSysMonReturnData, ref SysMonError);

                    if (instStatus == false)
                    {
                        ShowNaviErrorMessage();
                    }
                    else
                    {
                        for (int loop = 0; (loop < tmpSysMonRetSize) && (loop < SYSMON_MAXSLOT * 2); loop += 2)
                        {
                            ushort startIo = ((ushort)((regCode[loop + 1] << 12) + (regCode[loop] << 4)));
                            if (startIo == GetStartIO())
                            {
                                ushort propcode = ((ushort)((properCode[loop + 1] << 8) + properCode[loop]));

                                if (propcode == GetProperCode())
                                {
                                    // v[X[h܂
                                    matchCheck = true;
                                    break;
                                }
                                else
                                {
                                    // bZ[W\

                                    // \ݒoĂ郆jbgƎۂɃ}Eg̃jbgԂقȂܵ
                                    ShowErrorMessage(GXW3StringID.IDS_OFFSETGAIN_UNIT_INVALID);

                                    break;
                                }
                            }
                        }
                    }
                }
                m_dzClient.GetSystemMonitorDataCloseForX(ref SysMonError);

                // f[^[J̃GʠԂĂ邽߁A[J̉ɂːV[.

                instStatus = Open();
                if (instStatus == false)
                {
                    return false;
                }

                return matchCheck;
            }

            //@^Cp擾
            /*
            NameF
            GetUnitFWVersion
            
            Tv
                
            
            Arguments
                
            
            Returns
            
            
            Fields
                
            */
            public bool GetUnitFWVersion(int slotNo, ref ushort usFWVersion)
            {

                // f[^擾ɎgpARGl
                byte[] retBuf = null;
                int retSize = -1;
                bool retCode = true;

                const ushort SYSINF_UNIT_DETAIL_INFO = 0x0335;       // jbgڍinfo
                GetCabClient();

                if (m_dzClient == null)
                {
                    return false;
                }

                int ErrorCode = 0;
                if (!(m_dzClient.GetSystemInformationData(SYSINF_UNIT_DETAIL_INFO, slotNo, ref retSize, ref retBuf, ref ErrorCode)))
                {
                    return false;
                }

                retBuf = new byte[retSize];
                if (!(m_dzClient.GetSystemInformationData(SYSINF_UNIT_DETAIL_INFO, slotNo, ref retSize, ref retBuf, ref ErrorCode)))
                {
                    return false;
                }

                ulong retBufPosition = 0, retBufEnd = (ulong)retSize;
                ulong SWInfoPosition = 0, UnitPrivatePos = 0;
                long rackCounter = 0;
                ushort UnitType = 0;

                while (retBufPosition < retBufEnd)
                {
                    ushort RackDataSize = BitConverter.ToUInt16(retBuf, (int)retBufPosition);

                    if (rackCounter == (slotNo + 1))        // 摜̂Ȃ珈s
                    {
                        SWInfoPosition = retBufPosition + 4;
                        UnitType = BitConverter.ToUInt16(retBuf, (int)SWInfoPosition);
                        if ((0x04 & UnitType) != 0)   // 0x0004Ƀrbg Wȃ
                        {
                            UnitPrivatePos = retBufPosition + 16;
                            byte[] VerCode = new byte[2];
                            string StrVer = "";
                            VerCode[0] = retBuf[UnitPrivatePos];
                            VerCode[1] = retBuf[UnitPrivatePos + 1];
                            StrVer = System.Text.Encoding.ASCII.GetString(VerCode);
                            usFWVersion = Convert.ToUInt16(StrVer);
                            break;
                        }
                        else
                        {
                            // wCgnxsB
                            retCode = false;
                            break;
                        }
                    }
                    else
                    {
                        retBufPosition += (ulong)(RackDataSize + 1) * 2;
                        ++rackCounter;
                    }
                }

                return retCode;
            }

            // OWݒMőIݒ[hǂݍ݁

            /*
            NameF
            GetOGSetRangeSelect
            
            Tv
                OWݒMőIݒ[hǂݍ݁
            
            Arguments
                OWݒMőIݒ[h
            Returns
                ǂݍ
            
            Fields
                
            */
            public bool GetOGSetRangeSelect(ref uint uOGRangeSetValue)
            {
                string addr = "";
                uint uiRangeSetValue = 0;
                bool retCode = false;

                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_MAX_CH; loop++)
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, (0x1044) + loop);

                        retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref uiRangeSetValue);
                        if (retCode == false)
                        {
                            return false;
                        }
                        uiRangeSetValue <<= loop;
                        uOGRangeSetValue = uOGRangeSetValue | uiRangeSetValue;
                    }
                }
                else
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1A);

                    retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref uiRangeSetValue);
                    if (retCode == false)
                    {
                        return false;
                    }

                    // Bit15-4:0 ʐMőItT[hJwZ[uݒ
                    // Bit03-0:0 ʐMI[v(O[vw)
                    uOGRangeSetValue = uiRangeSetValue;

                }

                return true;
            }

            // OWݒMőIݒ񏑍

            /*
            NameF
            SetOGSetRangeSelect
            
            Tv
                OWݒMőIݒ񏑍
            
            Arguments
                OWݒMőIݒ񏑍l
            Returns
                ǂݍ
            
            Fields
                
            */
            public bool SetOGSetRangeSelect(uint wSetValue, BitArray bOGSetFlgArray)
            {
                string addr = "";
                int bit = 1;
                bool retCode = false;

                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_MAX_CH; loop++)
                    {
                        if (bOGSetFlgArray[loop])
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, (0x1044) + loop);

                            if (bit == (wSetValue & bit))
                            {
                                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, 1);
                            }
                            else
                            {
                                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, 0);
                            }
                            if (retCode == false)
                            {
                                return false;
                            }
                        }
                        bit <<= 1;
                    }
                }
                else
                {
                    const int BIT1_VALUE = 1;            // a1

                    uint uiOGSetFlgArray = 0, uiCurSetVal = 0;
                    uint OGSetFlgArray1 = 0, uiSetVal = 0;
                    uint setVal = 0;

                    BitArray currentOGSetFlgArray = new BitArray(INTELLIOFFSETGAIN_MAX_CH);
                    BitArray setOGSetFlgArray = new BitArray(INTELLIOFFSETGAIN_MAX_CH);

                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1A);

                    retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref uiOGSetFlgArray);
                    if (retCode == false)
                    {
                        return false;
                    }

                    // Bit15-4:0 ʐMőItT[hJwZ[uݒ
                    // Bit3-0:0 ʐMI[v(O[vw)
                    OGSetFlgArray1 = uiOGSetFlgArray;

                    // 16ChS
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_MAX_CH; loop++)
                    {
                        // waʐMőIݒꍇ
                        if (BIT1_VALUE == ((OGSetFlgArray1 >> loop) & BIT1_VALUE))
                        {
                            currentOGSetFlgArray[loop] = true;
                        }
                        else
                        {
                            currentOGSetFlgArray[loop] = false;
                        }

                        // waʐMőIݒꍇ
                        uiSetVal = wSetValue >> loop;

                        if (BIT1_VALUE == (uiSetVal & BIT1_VALUE))
                        {
                            setOGSetFlgArray[loop] = true;
                        }
                        else
                        {
                            setOGSetFlgArray[loop] = false;
                        }

                        if (bOGSetFlgArray[loop] == false)
                        {
                            setOGSetFlgArray[loop] = currentOGSetFlgArray[loop];
                        }

                        if (setOGSetFlgArray[loop])
                        {
                            uiCurSetVal = BIT1_VALUE;
                        }
                        else
                        {
                            uiCurSetVal = 0;
                        }

                        // Ylbgޔ(xbgbZbgj
                        uiCurSetVal <<= loop;

                        // ݒpϐ
                        setVal |= uiCurSetVal;
                    }

                    // Bit15-4:0 ʐMőItT[hJwZ[uݒ
                    // Bit03-0:0 ʐMI[v(O[vw)

                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, setVal);
                    if (retCode == false)
                    {
                        return false;
                    }

                }

                return true;
            }

            // TIItZbg

            /*
            NameF
            SetOffsetTI
            
            Tv
                TIItZbg
            
            Arguments
                channel : U[gUbhݒ
            
                arysOffsetTempVal : OffsetTempݒl
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
                
            Fields
                
            */
            public OFFSETGAIN_RESULT SetOffsetTI(uint channel, short[] arysOffsetTempVal)
            {
                short[] tmpGainValue = new short[INTELLIOFFSETGAIN_CH8];

                OFFSETGAIN_RESULT result = SetOffsetGainTI(channel, 0, arysOffsetTempVal, tmpGainValue);

                return result;
            }

            // TIGCItZbg

            /*
            NameF
            SetGainTI
            
            Tv
                TIItZbg
            
            Arguments
                channel : U[gUbhݒ
            
                arysGainTempVal : OffsetTempݒl
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
                
            Fields
                
            */
            public OFFSETGAIN_RESULT SetGainTI(uint channel, short[] arysGainTempVal)
            {
                short[] tmpOffsetValue = new short[INTELLIOFFSETGAIN_CH8];

                OFFSETGAIN_RESULT result = SetOffsetGainTI(0, channel, tmpOffsetValue, arysGainTempVal);

                return result;
            }


            // TIܗItZbgG݊ou

            /*
            NameF
            SetOffsetGainTI
            
            Tv
                TIܗItZbgG݊ou
            
            Arguments
                offsetCh : OffsetݒΏۃ`l`lChMbg
                                    O[hɂO0ݒ
                gainCh :  GainݒΏۃ`l`lChMbg
                                    O[hɂO0ݒ
                arygainTempValue :  GainTempݒʔz
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            private OFFSETGAIN_RESULT SetOffsetGainTI(uint offsetCh, uint gainCh, short[] arysOffsetTempVal, short[] arysGainTempVal)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                if (CheckSysMonData() == false)
                {
                    return result;
                }

                bool retCode = false;
                string addr = "";

                // C݊̂WItZbgݒB
                retCode = SetConvPermit(offsetCh, gainCh);
                if (retCode == false)
                {
                    return result;
                }

                // ItZbgGݒl
                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_CH8; loop++)
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1024 + (loop * 2));

                        uint value = 0;

                        if ((offsetCh & ((uint)1 << loop)) > 0)
                        {
                            value = 1;
                        }
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, value);
                        if (retCode == false)
                        {
                            return result;
                        }

                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1025 + (loop * 2));

                        value = 0;
                        if ((gainCh & ((uint)1 << loop)) > 0)
                        {
                            value = 1;
                        }
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, value);
                        if (retCode == false)
                        {
                            return result;
                        }
                    }
                }
                else
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1A);
                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, offsetCh);
                    if (retCode == false)
                    {
                        return result;
                    }

                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1B);
                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, gainCh);
                    if (retCode == false)
                    {
                        return result;
                    }
                }

                // OffsetTempݒ肷
                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_CH8; loop++)
                    {

                        if (offsetCh != 0)
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x232 + (0xC8 * loop));
                            retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, (uint)arysOffsetTempVal[loop]);
                            if (retCode == false)
                            {
                                return result;
                            }
                        }

                        if (gainCh != 0)
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x234 + (0xC8 * loop));
                            retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, (uint)arysGainTempVal[loop]);
                            if (retCode == false)
                            {
                                return result;
                            }
                        }
                    }
                }
                else
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_CH8; loop++)
                    {

                        if (offsetCh != 0)
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 28 + (2 * loop));
                            retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, (uint)arysOffsetTempVal[loop]);
                            if (retCode == false)
                            {
                                return result;
                            }
                        }

                        if (gainCh != 0)
                        {
                            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 29 + (2 * loop));
                            retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, (uint)arysGainTempVal[loop]);
                            if (retCode == false)
                            {
                                return result;
                            }
                        }
                    }
                }

                // XĂ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0B);
                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);
                if (retCode == true)
                {
                    // wGߊvuĂ
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x0B);
                    OFFSETGAIN_RESULT retValue = Watch(addr, 1, OFFSETGAIN_WRITE_TIMEOUT_OFFSETGAIN_ADDA, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                    if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE != retValue)
                    {
                        // ݒɃ^ODߎ̗ZsB
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x0B);
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                        if (retCode == true)
                        {
                            if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == retValue)
                            {
                                result = retValue;
                            }
                            else
                            {
                                result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                            }
                        }
                    }
                }

                return result;
            }

            /*
            NameF
            GetRangeMode
            
            Tv
                ʂ̃[h݂̃W[h͈͂ۑ[h[h
            
            Arguments
                
            
            Returns
                
            
            Fields
                
            */
            public bool GetRangeMode(ref ushort[] arysRangeMode)
            {
                bool rtCode = false;

                string addr = "";
                uint rangeMode = 0;
                uint tmpRangeMode = 0;
                uint readValue = 0;
                uint mask = 0xF;
                
                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_CH8; loop++)
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1AE + (0xC8 * loop));
                        rtCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref rangeMode);
                        if (rtCode == false)
                        {
                            return false;
                        }

                        arysRangeMode[loop] = (ushort)rangeMode;
                    }
                }
                else
                {
                    // ʐM͈͐mF
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x14);

                    rtCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref readValue);

                    if (rtCode == false)
                    {
                        return false;
                    }

                    // ʐM͈͐mF
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x15);

                    rtCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref rangeMode);

                    if (rtCode == false)
                    {
                        return false;
                    }

                    for (int loop = 0; loop < 4; loop++)
                    {
                        tmpRangeMode = readValue & mask;
                        arysRangeMode[loop] = (ushort)tmpRangeMode;

                        tmpRangeMode = rangeMode & mask;
                        arysRangeMode[loop + 4] = (ushort)tmpRangeMode;

                        readValue >>= 4;
                        rangeMode >>= 4;
                    }
                }

                return true;
            }


            //C݊̂WItZbgݒ

            /*
            NameF
            SetConvPermit
            
            Tv
                C݊̂WItZbgݒ
            
            Arguments
                offsetCh :  OffsetݒΏۃ`l`lChMbg
                            O[hɂO0ݒ
                gainCh : GainݒΏۃ`l`lChMbg
                            O[hɂO0ݒ
            Returns
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE : iǂݍ݂GüԂ
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS : 鏈
                OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT : ^CAEg
            
            Fields
                
            */
            private bool SetConvPermit(uint offsetCh, uint gainCh)
            {
                bool retCode = false;
                string addr = "";

                if (m_qCompatibleMode == false)
                {
                    for (int loop = 0; loop < INTELLIOFFSETGAIN_CH8; loop++)
                    {
                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x1F4 + (0xC8 * loop));
                        byte cvPermit = 1;

                        if (((offsetCh & ((uint)1 << loop)) > 0) || ((gainCh & ((uint)1 << loop)) > 0))
                        {
                            cvPermit = 0;
                        }
                        retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, cvPermit);

                        if (retCode == false)
                        {
                            return retCode;
                        }
                    }
                }
                else
                {
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x00);

                     uint cvPermit = 0xFF;
                    if(offsetCh == 0)
                    {
                        cvPermit = (byte)~gainCh;
                    }
                    else
                    {
                        cvPermit = (byte)~offsetCh;
                    }

                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, cvPermit);

                    if (retCode == false)
                    {
                        return retCode;
                    }
                }

                // ݒɃ^ODߎ̗ZsB
                uint y09 = 0;
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x09);
                retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref y09);

                if (retCode == false)
                {
                    return retCode;
                }

                if (y09 != 0)
                {
                    retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);

                    if (retCode == false)
                    {
                        return retCode;
                    }
                }

                // XĂ
                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 1);
                if (retCode == false)
                {
                    return retCode;
                }

                // wGߊvuĂ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_X, 0x09);
                OFFSETGAIN_RESULT retValue = Watch(addr, 0, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == retValue)
                {
                    return false;

                }

                // wGߊnOFF肷
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_Y, 0x09);
                retCode = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, 0);


                if (retCode == false)
                {
                    return retCode;
                }


                return true;
            }

            /*
            NameF
            GetOperationModeMonitor
            
            Tv
                ^pۂǂݍ݂
            
            Arguments
                operationMode : ^pۂ lƂ
            Returns
                LOFFSETGAIN_OPERATION_MODE_STANDARD_H $00     : WhpHSwtȳ
                LOFFSETGAIN_OPERATION_MODE_STANDARD_M $01     : WhpMSwtȳ
                LOFFSETGAIN_OPERATION_MODE_STANDARD_L $02     : WhpLSwtȳ
                LOFFSETGAIN_OPERATION_MODE_SIMULTANEOUS $03   : ʏRO
                LOFFSETGAIN_OPERATION_MODE_UNIT_SYNC $04      : unitԓRO
                LOFFSETGAIN_OPERATION_MODE $05                : Ӑݒsu
                LOFFSETGAIN_OPERATION_MODE_NORMAL_WAVEFORM $0B
            
            Fields
                
            */
            public OFFSETGAIN_RESULT GetOperationModeMonitor(ref OFFSETGAIN_OPERATION_MODE operationMode)
            {
                OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

                bool retCode = false;
                string addr = "";
                uint value = 0;

                operationMode = OFFSETGAIN_OPERATION_MODE.OFFSETGAIN_OPERATION_MODE_UNKNOWN;

                // ʐMԎm̏ԂĂȂƁA
                // s\ɂȂ邽߁Aʐʐݒǉ
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_U, 0x3C);

                retCode = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref value);

                if (retCode == true)
                {
                    operationMode = (OFFSETGAIN_OPERATION_MODE)value;

                    result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                }

                return result;
            }
#endregion
    
#region "bZ[WIuWFNg"
#endregion

#region "񋓎qnh"
#endregion

#region "^ϊnh"
#endregion

#region "|C"
#endregion

#region "INTERPRE}"
#endregion
        }
    }
}
