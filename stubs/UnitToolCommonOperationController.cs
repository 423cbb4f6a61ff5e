/*
 * Stand-in for the host engineering tool's link to the PLC (its unit select dialog, device
 * access, system monitor and system information calls) with a simulated analog module on the
 * rack behind it. The module's settings come from module.ini beside this assembly, or from the
 * file that the environment variable OFFSETGAIN_MODULE names. The module answers its request
 * bits as a real module does and writes each request it carries out as one line to standard
 * output.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController
{
    /// <summary>Filter entry of the host's unit select dialog.</summary>
    public struct ST_GD2COMUIINTELLITOOL_UNITCODETYPE
    {
        public ushort wProperCode;
        public ushort wCorrProperCode;
        public ushort wCPUSeries;
    }

    /// <summary>The host's link to the PLC.</summary>
    public interface IUnitToolCommonOperationController
    {
        bool Initialize();
        bool SetInitialParameter(ref int err);
        ushort GetStartIO();
        ushort GetSlotNoIO();
        string GetUnitName();
        uint GetProperCode();
        void SetTitle(string title);
        void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] codes, bool flag);
        int DoModal();
        bool DeviceReadOpen(ref int err);
        bool DeviceReadClose(ref int err);
        bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong lwordCount,
            string bitDevice, string wordDevice, string dwordDevice, string lwordDevice,
            ref ushort[] bitValue, ref ushort[] wordValue, ref ulong[] dwordValue, ref ulong[] lwordValue,
            int option, ref int retCode);
        bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong lwordCount,
            string bitDevice, string wordDevice, string dwordDevice, string lwordDevice,
            ushort[] bitValue, ushort[] wordValue, ulong[] dwordValue, ulong[] lwordValue, ref int retCode);
        bool GetSystemMonitorDataOpenForX(ref int err);
        void GetSystemMonitorDataCloseForX(ref int err);
        bool GetSystemMonitorDataRunForX(int dataKind, int slotNo, int count, ref int retSize,
            ref byte[] retCode, ref byte[] retData, ref int err);
        bool GetSystemInformationData(ushort infoId, int slotNo, ref int retSize, ref byte[] retBuf, ref int err);
        void ShowNaviErrorMessage();
    }

    /// <summary>The host's link, talking to the simulated module.</summary>
    public class UnitToolCommonOperationControllerProxy : IUnitToolCommonOperationController
    {
        private const int LINK_ERROR = 1;
        private SimulatedModule m_module;
        private bool m_deviceOpen;
        private bool m_sysMonOpen;
        private string m_title = "";

        public bool Initialize()
        {
            m_module = SimulatedModule.Open();
            return true;
        }

        public bool SetInitialParameter(ref int err)
        {
            err = 0;
            return true;
        }

        public ushort GetStartIO() { return m_module.StartIO; }
        public ushort GetSlotNoIO() { return m_module.Slot; }
        public string GetUnitName() { return m_module.UnitName; }
        public uint GetProperCode() { return m_module.ProperCode; }

        public void SetTitle(string title)
        {
            m_title = title;
        }

        public void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] codes, bool flag)
        {
        }

        /// <summary>The unit select dialog: OK (1) when the settings name a module, else Cancel (2).</summary>
        public int DoModal()
        {
            bool selected = m_module.ProperCode != 0;
            Console.WriteLine("host: {0}: {1}", m_title, selected ? m_module.UnitName : "no module");
            return selected ? 1 : 2;
        }

        public bool DeviceReadOpen(ref int err)
        {
            m_deviceOpen = m_module.Connected;
            err = m_deviceOpen ? 0 : LINK_ERROR;
            return m_deviceOpen;
        }

        public bool DeviceReadClose(ref int err)
        {
            m_deviceOpen = false;
            err = 0;
            return true;
        }

        public bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong lwordCount,
            string bitDevice, string wordDevice, string dwordDevice, string lwordDevice,
            ref ushort[] bitValue, ref ushort[] wordValue, ref ulong[] dwordValue, ref ulong[] lwordValue,
            int option, ref int retCode)
        {
            bool ok = m_deviceOpen && m_module.Connected;
            for (int i = 0; ok && i < (int)bitCount; i++)
            {
                ok = m_module.Read(bitDevice, i, ref bitValue[i]);
            }
            for (int i = 0; ok && i < (int)wordCount; i++)
            {
                ok = m_module.Read(wordDevice, i, ref wordValue[i]);
            }
            retCode = ok ? 0 : LINK_ERROR;
            return ok;
        }

        public bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong lwordCount,
            string bitDevice, string wordDevice, string dwordDevice, string lwordDevice,
            ushort[] bitValue, ushort[] wordValue, ulong[] dwordValue, ulong[] lwordValue, ref int retCode)
        {
            bool ok = m_deviceOpen && m_module.Connected;
            for (int i = 0; ok && i < (int)bitCount; i++)
            {
                ok = m_module.Write(bitDevice, i, bitValue[i]);
            }
            for (int i = 0; ok && i < (int)wordCount; i++)
            {
                ok = m_module.Write(wordDevice, i, wordValue[i]);
            }
            retCode = ok ? 0 : LINK_ERROR;
            return ok;
        }

        public bool GetSystemMonitorDataOpenForX(ref int err)
        {
            m_sysMonOpen = m_module.Connected;
            err = m_sysMonOpen ? 0 : LINK_ERROR;
            return m_sysMonOpen;
        }

        public void GetSystemMonitorDataCloseForX(ref int err)
        {
            m_sysMonOpen = false;
            err = 0;
        }

        public bool GetSystemMonitorDataRunForX(int dataKind, int slotNo, int count, ref int retSize,
            ref byte[] retCode, ref byte[] retData, ref int err)
        {
            byte[] data = m_sysMonOpen && m_module.Connected ? m_module.SystemMonitorData(dataKind, slotNo) : null;
            err = data != null ? 0 : LINK_ERROR;
            if (data == null)
            {
                return false;
            }
            Array.Copy(data, retCode, data.Length);
            retSize = data.Length;
            return true;
        }

        public bool GetSystemInformationData(ushort infoId, int slotNo, ref int retSize, ref byte[] retBuf, ref int err)
        {
            byte[] data = m_module.Connected ? m_module.SystemInformationData(infoId) : null;
            err = data != null ? 0 : LINK_ERROR;
            if (data == null)
            {
                return false;
            }
            if (retBuf != null)
            {
                Array.Copy(data, retBuf, Math.Min(data.Length, retBuf.Length));
            }
            retSize = data.Length;
            return true;
        }

        /// <summary>The host's error navigation window, here a line on standard output.</summary>
        public void ShowNaviErrorMessage()
        {
            Console.WriteLine("host: the request to the PLC failed");
        }
    }

    /// <summary>The analog module on the rack, with its X/Y bits and U\G buffer words.</summary>
    public class SimulatedModule
    {
        private const int PATTERN_DA = 0x4441;
        private const int PATTERN_AD = 0x4144;
        private const int PATTERN_OTHER = 0x5260;

        /// <summary>The module of the settings in use, kept while they stay the same file.</summary>
        public static SimulatedModule Current { get; private set; }

        public readonly string SettingsPath;
        public readonly ushort StartIO;
        public readonly ushort Slot;
        public readonly string UnitName;
        public readonly ushort ProperCode;
        public readonly ushort MountedCode;
        public readonly ushort[] SwitchSettings;
        public readonly string Firmware;
        /// <summary>False once the cable to the PLC is pulled: every request then fails.</summary>
        public bool Connected = true;
        /// <summary>Points ("X9", "G4134") whose reads and writes are lost on the link.</summary>
        public readonly HashSet<string> Failing = new HashSet<string>();

        public readonly bool[] X = new bool[16];
        public readonly bool[] Y = new bool[16];
        public readonly Dictionary<int, ushort> Buffer = new Dictionary<int, ushort>();
        public readonly int[] Offset = new int[16];
        public readonly int[] Gain = new int[16];
        public readonly int[] StoredOffset = new int[16];
        public readonly int[] StoredGain = new int[16];

        private readonly bool m_qCompatible;
        private bool m_offsetGainMode;
        private int m_selectedOffset;
        private int m_selectedGain;

        public static SimulatedModule Open()
        {
            string path = Environment.GetEnvironmentVariable("OFFSETGAIN_MODULE");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(SimulatedModule).Assembly.Location), "module.ini");
            }
            if (Current == null || Current.SettingsPath != path)
            {
                Current = new SimulatedModule(path);
            }
            return Current;
        }

        private SimulatedModule(string path)
        {
            SettingsPath = path;
            var settings = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (!line.StartsWith("#") && eq > 0)
                {
                    settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            StartIO = Hex(settings, "startio");
            Slot = ushort.Parse(settings["slot"]);
            UnitName = settings["unitname"];
            ProperCode = Hex(settings, "propercode");
            MountedCode = settings.ContainsKey("mountedcode") && settings["mountedcode"] != "" ? Hex(settings, "mountedcode") : ProperCode;
            SwitchSettings = Array.ConvertAll(settings["switch"].Split(','), s => Convert.ToUInt16(s.Trim(), 16));
            Firmware = settings["firmware"];
            foreach (var pair in settings)
            {
                if (pair.Key.StartsWith("G"))
                {
                    Buffer[int.Parse(pair.Key.Substring(1))] = ushort.Parse(pair.Value);
                }
            }
            m_qCompatible = MountedCode >= 0x6025 && MountedCode <= 0x6028;
            SetMode(settings["mode"] == "offsetgain", false);
            X[0x9] = true;
            SetError(Hex(settings, "error"));
        }

        private static ushort Hex(Dictionary<string, string> settings, string key)
        {
            return settings[key] == "" ? (ushort)0 : Convert.ToUInt16(settings[key], 16);
        }

        private int ErrorWord { get { return m_qCompatible ? 19 : 0; } }

        private ushort Word(int address)
        {
            ushort value;
            return Buffer.TryGetValue(address, out value) ? value : (ushort)0;
        }

        private static void Log(string format, params object[] args)
        {
            Console.WriteLine("module: " + format, args);
        }

        private void SetMode(bool offsetGain, bool log)
        {
            m_offsetGainMode = offsetGain;
            X[0xA] = offsetGain;
            X[0x0] = !offsetGain;
            if (log)
            {
                Log(offsetGain ? "mode offset/gain setting" : "mode standard");
            }
        }

        /// <summary>The module detects an error (code 0: none).</summary>
        public void SetError(ushort code)
        {
            Buffer[ErrorWord] = code;
            X[0xF] = code != 0;
        }

        /// <summary>Finds a device point of this module: 'X', 'Y' or 'G' and its number; kind 0 when it is not one or its access is lost.</summary>
        private char Locate(string device, int offset, out int number)
        {
            char kind = '\0';
            number = -1;
            if (device.StartsWith("X") || device.StartsWith("Y"))
            {
                number = Convert.ToInt32(device.Substring(1), 16) + offset - StartIO;
                kind = number >= 0 && number < 16 ? device[0] : '\0';
            }
            else
            {
                string[] parts = device.Split(new[] { "\\G" }, StringSplitOptions.None);
                if (device.StartsWith("U") && parts.Length == 2 && Convert.ToInt32(parts[0].Substring(1), 16) == StartIO / 16)
                {
                    number = int.Parse(parts[1]) + offset;
                    kind = 'G';
                }
            }
            return Failing.Contains(kind.ToString() + number) ? '\0' : kind;
        }

        public bool Read(string device, int offset, ref ushort value)
        {
            int number;
            switch (Locate(device, offset, out number))
            {
                case 'X': value = (ushort)(X[number] ? 1 : 0); return true;
                case 'Y': value = (ushort)(Y[number] ? 1 : 0); return true;
                case 'G': value = Word(number); return true;
                default: return false;
            }
        }

        public bool Write(string device, int offset, ushort value)
        {
            int number;
            switch (Locate(device, offset, out number))
            {
                case 'Y':
                    bool on = value != 0;
                    if (Y[number] != on)
                    {
                        Y[number] = on;
                        OnRequest(number, on);
                    }
                    return true;
                case 'G':
                    Buffer[number] = value;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The module's answer to a change of one of its request bits.</summary>
        private void OnRequest(int bit, bool on)
        {
            switch (bit)
            {
                case 0x9:
                    // Operating condition setting request, which also carries the mode switch.
                    if (on)
                    {
                        int kind = (MountedCode & 0xFFF0) == 0x6020 ? PATTERN_DA : PATTERN_AD;
                        int first = Word(m_qCompatible ? 158 : 296);
                        int second = Word(m_qCompatible ? 159 : 297);
                        if (first == kind && second == PATTERN_OTHER)
                        {
                            SetMode(true, true);
                        }
                        else if (first == PATTERN_OTHER && second == kind)
                        {
                            SetMode(false, true);
                        }
                    }
                    X[0x9] = !on;
                    break;
                case 0xA:
                    // Registers the adjusted values in the module's flash.
                    if (m_offsetGainMode)
                    {
                        if (on)
                        {
                            Array.Copy(Offset, StoredOffset, 16);
                            Array.Copy(Gain, StoredGain, 16);
                            Log("offset/gain values registered");
                        }
                        X[0xA] = !on;
                    }
                    break;
                case 0xB:
                    // Selects the channels whose offset or gain the next tuning adjusts.
                    if (m_offsetGainMode)
                    {
                        if (on)
                        {
                            m_selectedOffset = m_qCompatible ? Word(22) : 0;
                            m_selectedGain = m_qCompatible ? Word(23) : 0;
                            for (int ch = 0; ch < 16 && !m_qCompatible; ch++)
                            {
                                m_selectedOffset |= Word(4132 + ch * 2) != 0 ? 1 << ch : 0;
                                m_selectedGain |= Word(4133 + ch * 2) != 0 ? 1 << ch : 0;
                            }
                            Log("channels selected, offset {0:X4} gain {1:X4}", m_selectedOffset, m_selectedGain);
                        }
                        X[0xB] = on;
                    }
                    break;
                case 0xC:
                    // Adds the signed tuning value to the selected channels.
                    if (m_offsetGainMode)
                    {
                        if (on)
                        {
                            short step = (short)Word(m_qCompatible ? 24 : 4130);
                            for (int ch = 0; ch < 16; ch++)
                            {
                                int range = Word(m_qCompatible ? 25 : 4164 + ch);
                                if ((m_selectedOffset & (1 << ch)) != 0)
                                {
                                    Offset[ch] += step;
                                    Log("CH{0} offset {1:+0;-0} = {2} (range {3})", ch + 1, step, Offset[ch], range);
                                }
                                if ((m_selectedGain & (1 << ch)) != 0)
                                {
                                    Gain[ch] += step;
                                    Log("CH{0} gain {1:+0;-0} = {2} (range {3})", ch + 1, step, Gain[ch], range);
                                }
                            }
                        }
                        X[0xC] = on;
                    }
                    break;
                case 0xF:
                    // Error clear request.
                    if (on && X[0xF])
                    {
                        SetError(0);
                        Log("error cleared");
                    }
                    break;
            }
        }

        /// <summary>System monitor tables of the rack, as the host hands them on; null for an unknown kind.</summary>
        public byte[] SystemMonitorData(int dataKind, int slotNo)
        {
            const int XY_INFO = 5, DETAIL_MON2 = 10, UNIT_ONLYCODE = 11;
            var data = new List<byte>();
            switch (dataKind)
            {
                case XY_INFO:
                case UNIT_ONLYCODE:
                    // One entry a slot up to this module's: the start I/O (in the link's packing)
                    // or the proper code of the module mounted; empty slots hold none.
                    for (int slot = 0; slot <= Slot; slot++)
                    {
                        int value = dataKind == UNIT_ONLYCODE ? (slot == Slot ? MountedCode : 0)
                            : (slot == Slot ? ((StartIO >> 4) & 0xFF) | ((StartIO >> 12) << 8) : 0xFFFF);
                        data.Add((byte)value);
                        data.Add((byte)(value >> 8));
                    }
                    break;
                case DETAIL_MON2:
                    // Four tables, each a count and its values: LED equipment, LED detail,
                    // switch equipment, switch detail.
                    int switches = slotNo == Slot ? SwitchSettings.Length : 0;
                    data.AddRange(new byte[] { 0, 0, (byte)switches });
                    for (int i = 0; i < switches; i++)
                    {
                        data.Add((byte)(i + 1));
                    }
                    data.Add((byte)switches);
                    for (int i = 0; i < switches; i++)
                    {
                        data.Add((byte)SwitchSettings[i]);
                    }
                    break;
                default:
                    return null;
            }
            return data.ToArray();
        }

        /// <summary>System information of the rack: a block for the CPU, then one a slot; null for an unknown id.</summary>
        public byte[] SystemInformationData(ushort infoId)
        {
            const ushort SWITCH_SETTING_INFO = 0x0411, UNIT_DETAIL_INFO = 0x0335;
            if (infoId != SWITCH_SETTING_INFO && infoId != UNIT_DETAIL_INFO)
            {
                return null;
            }
            var words = new List<ushort> { 1, 0 };
            for (int slot = 0; slot <= Slot; slot++)
            {
                var block = new List<ushort>(new ushort[14]);
                if (slot == Slot && infoId == SWITCH_SETTING_INFO)
                {
                    // Flags (switch settings present), the lengths of three names, the names,
                    // then the switch setting words.
                    block[2] = 0x0008;
                    block[5] = (ushort)UnitName.Length;
                    foreach (char c in UnitName)
                    {
                        block.Add(c);
                    }
                    block.AddRange(SwitchSettings);
                }
                else if (slot == Slot)
                {
                    // Flags (intelligent module), then the firmware version as two ASCII digits.
                    block[2] = 0x0004;
                    block[8] = (ushort)(Firmware[0] | (Firmware[1] << 8));
                }
                block[0] = (ushort)(block.Count - 1);
                words.AddRange(block);
            }
            var data = new byte[words.Count * 2];
            for (int i = 0; i < words.Count; i++)
            {
                data[i * 2] = (byte)words[i];
                data[i * 2 + 1] = (byte)(words[i] >> 8);
            }
            return data;
        }
    }
}
