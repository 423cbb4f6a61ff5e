/*
 * Stand-in for the host engineering tool's resource assemblies: its string table, its common
 * string ids, its font helper and its profile accessor namespace. Texts come from strings.txt,
 * one "ID=text" line each, shipped beside this assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Mileria.GXW3.Resource.StringTable.Managed
{
    /// <summary>Ids of the texts in strings.txt.</summary>
    public enum GXW3StringID
    {
        IDS_COMMON_APPNAME = 1,
        IDS_DLG_TITLE,
        IDS_FATALERROR,
        IDS_OFFSETGAIN_ADJUST_ERROR,
        IDS_OFFSETGAIN_ADJUST_TITLE,
        IDS_OFFSETGAIN_CLOSE,
        IDS_OFFSETGAIN_DA_CH1_TITLE,
        IDS_OFFSETGAIN_DA_CH2_TITLE,
        IDS_OFFSETGAIN_DA_CH3_TITLE,
        IDS_OFFSETGAIN_DA_CH4_TITLE,
        IDS_OFFSETGAIN_DA_CH5_TITLE,
        IDS_OFFSETGAIN_DA_CH6_TITLE,
        IDS_OFFSETGAIN_DA_CH7_TITLE,
        IDS_OFFSETGAIN_DA_CH8_TITLE,
        IDS_OFFSETGAIN_DA_CH9_TITLE,
        IDS_OFFSETGAIN_DA_CH10_TITLE,
        IDS_OFFSETGAIN_DA_CH11_TITLE,
        IDS_OFFSETGAIN_DA_CH12_TITLE,
        IDS_OFFSETGAIN_DA_CH13_TITLE,
        IDS_OFFSETGAIN_DA_CH14_TITLE,
        IDS_OFFSETGAIN_DA_CH15_TITLE,
        IDS_OFFSETGAIN_DA_CH16_TITLE,
        IDS_OFFSETGAIN_DA_CH_SELECT,
        IDS_OFFSETGAIN_DA_DESCRIPTION,
        IDS_OFFSETGAIN_DA_NOTICE,
        IDS_OFFSETGAIN_DA_NOTICE_OLD,
        IDS_OFFSETGAIN_DA_OUTPUT,
        IDS_OFFSETGAIN_DA_RANGE,
        IDS_OFFSETGAIN_DA_TITLE,
        IDS_OFFSETGAIN_ERRCANCEL_BUTTON,
        IDS_OFFSETGAIN_ERRCODE_TITLE,
        IDS_OFFSETGAIN_ERRDETAIL_BUTTON,
        IDS_OFFSETGAIN_GAIN,
        IDS_OFFSETGAIN_GAIN_ERROR,
        IDS_OFFSETGAIN_GAIN_TITLE,
        IDS_OFFSETGAIN_INFO_TITLE,
        IDS_OFFSETGAIN_MINUS,
        IDS_OFFSETGAIN_NOSWITCH_ERROR,
        IDS_OFFSETGAIN_NO_PARTICULAREMODE,
        IDS_OFFSETGAIN_OFFSET,
        IDS_OFFSETGAIN_OFFSET_ERROR,
        IDS_OFFSETGAIN_OFFSET_TITLE,
        IDS_OFFSETGAIN_OFF_GAIN_MODE,
        IDS_OFFSETGAIN_PLUS,
        IDS_OFFSETGAIN_SHIFT_TIMEOUT,
        IDS_OFFSETGAIN_STATUS,
        IDS_OFFSETGAIN_TITLE_NAME,
        IDS_OFFSETGAIN_UNITNAME_TITLE,
        IDS_OFFSETGAIN_UNIT_INVALID,
        IDS_USER_RANGE_V1,
        IDS_USER_RANGE_V3,
        IDS_USER_RANGE_V_OLD1,
        IDS_USER_RANGE_V_OLD2,
        IDS_USER_RANGE_V_OLD3,
        IDS_OFFSETGAIN_REGIST_CONFIRM,
        IDS_OFFSETGAIN_REGIST_TIMEOUT,
        IDS_OFFSETGAIN_REGIST_ERROR,
        IDS_OFFSETGAIN_UNITERR_DETAIL,
    }

    /// <summary>The host's string table.</summary>
    public class StringTable
    {
        private static Dictionary<string, string> s_texts;

        public static StringTable CreateStringTable(object owner)
        {
            if (s_texts == null)
            {
                var texts = new Dictionary<string, string>();
                string path = Path.Combine(Path.GetDirectoryName(typeof(StringTable).Assembly.Location), "strings.txt");
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                    {
                        texts[line.Substring(0, eq)] = line.Substring(eq + 1).Replace("\\n", "\n");
                    }
                }
                s_texts = texts;
            }
            return new StringTable();
        }

        public string GetString(GXW3StringID id)
        {
            return s_texts[id.ToString()];
        }

        public string GetFontName()
        {
            return Control.DefaultFont.Name;
        }

        public string GetCulture()
        {
            return CultureInfo.CurrentUICulture.Name;
        }
    }
}

namespace Mileria.GXW3.Resource.Common
{
    /// <summary>The host's common string ids, valid ids of the string table.</summary>
    public static class StringID
    {
        public const int IDS_COMMON_APPNAME = (int)Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_COMMON_APPNAME;
    }
}

namespace Mileria.GXW3.Standard.Managed
{
    /// <summary>The host's font helper.</summary>
    public static class FontSizeAdjustment
    {
        /// <summary>Gives the form the named font, its size and style kept.</summary>
        public static void ChangeFontName(Form form, string fontName)
        {
            form.Font = new Font(fontName, form.Font.Size, form.Font.Style, form.Font.Unit);
        }
    }
}

namespace ProfileAccessor
{
    /// <summary>The host's profile accessor; the project names its namespace only.</summary>
    internal static class Profile
    {
    }
}
