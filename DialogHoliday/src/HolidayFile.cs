/*
 * Reads and writes holiday and special-day lists as comma-separated text, one HOLIDAY_LIST record
 * per line, kept in the HOLIDAY folder under TotalConfig.sDirWorkProject. LoadHolidayList and
 * LoadSpecialDayList get a reader from TotalConfig.OpenOldNew and pass it to LoadPublic, which
 * appends records to the caller's list. SaveHolidayList and SaveSpecialDayList create the folder,
 * open a .LSTX file and pass the writer to SavePublic. LoadPublic reads fields in the same order
 * SavePublic writes them, so the two must change together. When no holiday file can be opened,
 * FillDefaultHoliday supplies a built-in list picked by UI language.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using AutoLibLocal;
using NetTools;
using Galvefen;

namespace DialogHoliday
{
    /// <summary>
    /// One holiday record; the field order here matches the column order used by LoadPublic and
    /// SavePublic. A new record starts with day 1 and every other number at 0.
    /// </summary>
    [Serializable]
    public class HOLIDAY_LIST
    {
        public string title;
        public sbyte type;
        public short year;	//0 - every
        public sbyte month;
        public sbyte day = 1;
        public sbyte bSunOrMoon;
        public sbyte week;
        public sbyte weekday;
    };

    public class HolidayFile
    {
        public HolidayFile()
        {
        }

        /// <summary>
        /// Parses every remaining line of the reader into a new record and appends it to block
        /// without clearing what block already holds, so loading twice into the same list
        /// duplicates its entries. The loop ends only when ReadLine returns null, and the caller
        /// closes the reader.
        /// </summary>
        static private void LoadPublic(TextReader reader, List<HOLIDAY_LIST> block)
        {
            HOLIDAY_LIST holiday;
            CommaBlockString cs = new CommaBlockString();
            string temp;

            for (;;)
            {
                temp = reader.ReadLine();
                if (temp == null) return;

                cs.Set(temp);

                // A fresh record is made for each line, so each list entry is a separate object.
                holiday = new HOLIDAY_LIST();
                cs.GetString(ref holiday.title);
                cs.GetChar(ref holiday.type);

                // year is read with GetInt because it is a short, while the sbyte fields use
                // GetChar.
                cs.GetInt(ref holiday.year);
                cs.GetChar(ref holiday.month);
                cs.GetChar(ref holiday.day);
                cs.GetChar(ref holiday.bSunOrMoon);

                cs.GetChar(ref holiday.week);
                cs.GetChar(ref holiday.weekday);

                block.Add(holiday);
            }
        }

        /// <summary>
        /// Writes each record as one line of eight fields, each followed by a comma, the last
        /// included. For example the default X-mas entry becomes X-mas,0,0,12,25,0,0,0, and then a
        /// newline. An empty block writes nothing.
        /// </summary>
        static private void SavePublic(TextWriter writer, List<HOLIDAY_LIST> block)
        {
            HOLIDAY_LIST holiday;

            for (int i = 0; i < block.Count; i++)
            {
                holiday = block[i];
                writer.Write("{0},", holiday.title);

                writer.Write("{0},", holiday.type);
                writer.Write("{0},{1},{2},{3},", holiday.year, holiday.month, holiday.day, holiday.bSunOrMoon);
                writer.Write("{0},{1},", holiday.week, holiday.weekday);
                writer.WriteLine();
            }
        }

        static public void LoadHolidayList(List<HOLIDAY_LIST> block)
        {
            // OpenOldNew receives both the .LST and .LSTX names; a null result means no reader was
            // obtained, and only then are defaults used.
            TextReader reader = TotalConfig.OpenOldNew("HOLIDAY", "HOLIDAY.LST", "HOLIDAY.LSTX");
            if (reader == null)
            {
                // Defaults are only appended to block in memory; they reach disk only if
                // SaveHolidayList is called later.
                FillDefaultHoliday(block);
            }
            else
            {
                LoadPublic(reader, block);
                reader.Close();
            }
        }

        static public void SaveHolidayList(List<HOLIDAY_LIST> block)
        {
            // 절대 READ ONLY 파일을 제거하는 코드는 넣지 않는다
            string fullpath = string.Format("{0}\\HOLIDAY", TotalConfig.sDirWorkProject);
            // CreateDirectory does nothing if the folder already exists, so it is safe to call
            // before every save. A folder that cannot be made leaves the writer below to fail.
            try
            {
                Directory.CreateDirectory(fullpath);
            }
            catch
            {
            }
            // Saving always targets the .LSTX name, whichever name OpenOldNew was given when
            // loading.
            fullpath = string.Format("{0}\\HOLIDAY\\HOLIDAY.LSTX", TotalConfig.sDirWorkProject);

            // StreamWriter replaces any existing file with the same name, so the whole list is
            // rewritten on each save.
            // A file or folder that cannot be written gives no writer, and the message below.
            TextWriter writer;
            try
            {
                writer = new StreamWriter(fullpath);
            }
            catch
            {
                writer = null;
            }
            if (writer == null)
            {
                // fullpath is passed as the caption argument, so the path appears in the message
                // box title.
                MessageBox.Show("Can't save the file", fullpath);
            }
            else
            {
                SavePublic(writer, block);
                writer.Close();
            }
        }

        /// <summary>
        /// Unlike the holiday list, a special-day file that cannot be opened leaves block
        /// unchanged, with no defaults.
        /// </summary>
        static public void LoadSpecialDayList(List<HOLIDAY_LIST> block)
        {
            TextReader reader = TotalConfig.OpenOldNew("HOLIDAY", "SPECIAL.LST", "SPECIAL.LSTX");
            if (reader == null)
            {
                return;
            }
            LoadPublic(reader, block);
            reader.Close();
        }

        static public void SaveSpecialDayList(List<HOLIDAY_LIST> block)
        {
            // 절대 READ ONLY 파일을 제거하는 코드는 넣지 않는다
            string fullpath = string.Format("{0}\\HOLIDAY", TotalConfig.sDirWorkProject);
            try
            {
                Directory.CreateDirectory(fullpath);
            }
            catch
            {
            }
            // Same folder and writer steps as SaveHolidayList, with SPECIAL.LSTX as the target.
            fullpath = string.Format("{0}\\HOLIDAY\\SPECIAL.LSTX", TotalConfig.sDirWorkProject);

            // A file or folder that cannot be written gives no writer, and the message below.
            TextWriter writer;
            try
            {
                writer = new StreamWriter(fullpath);
            }
            catch
            {
                writer = null;
            }
            if (writer == null)
            {
                MessageBox.Show("Can't save the file", fullpath);
            }
            else
            {
                SavePublic(writer, block);
                writer.Close();
            }
        }

        /// <summary>
        /// Builds one record from its arguments in field order and appends it to block; being
        /// private, it is called only by FillDefaultHoliday.
        /// </summary>
        static void AddOne(List<HOLIDAY_LIST> block, string title, 
            sbyte type, short year, sbyte month, sbyte day, sbyte sun_moon, sbyte week, sbyte weekday)
        {
            HOLIDAY_LIST holiday = new HOLIDAY_LIST();
            holiday.title = title;
            holiday.type = type;
            holiday.year = year;
            holiday.month = month;
            holiday.day = day;
            holiday.bSunOrMoon = sun_moon;
            holiday.week = week;
            holiday.weekday = weekday;
            block.Add(holiday);
        }

        /// <summary>
        /// Appends a built-in list chosen by Tools.IsLangKorean, then Tools.IsLangChinese, falling
        /// back to one entry for any other language. Every entry has type 0, year 0, week 0 and
        /// weekday 0, so only title, month, day and bSunOrMoon differ. The Korean list has 14
        /// entries and the Chinese list 8.
        /// </summary>
        static private void FillDefaultHoliday(List<HOLIDAY_LIST> block)
        {
            if (Tools.IsLangKorean())
            {
                AddOne(block, "신년",       0, 0,  1,  1, 0, 0, 0);
                AddOne(block, "삼일절",     0, 0,  3,  1, 0, 0, 0);
                AddOne(block, "어린이날",   0, 0,  5,  5, 0, 0, 0);
                AddOne(block, "현충일",     0, 0,  6,  6, 0, 0, 0);
                AddOne(block, "광복절",     0, 0,  8, 15, 0, 0, 0);
                AddOne(block, "개천절",     0, 0, 10, 3, 0, 0, 0);
                AddOne(block, "성탄절",     0, 0, 12, 25, 0, 0, 0);
                // From here the Korean entries set bSunOrMoon to 1, and one title can appear on
                // several dates, so titles are not unique keys.
                AddOne(block, "설날",       0, 0,  1,  1, 1, 0, 0);
                AddOne(block, "설날연휴",   0, 0,  1,  2, 1, 0, 0);
                AddOne(block, "설날연휴",   0, 0, 12, 32, 1, 0, 0);
                AddOne(block, "석가탄신일", 0, 0,  4,  8, 1, 0, 0);
                AddOne(block, "추석연휴",   0, 0,  8, 14, 1, 0, 0);
                AddOne(block, "추석",       0, 0,  8, 15, 1, 0, 0);
                AddOne(block, "추석연휴",   0, 0,  8, 16, 1, 0, 0);
            }
            else if (Tools.IsLangChinese())
            {
                AddOne(block, "元旦", 0, 0, 1, 1, 0, 0, 0);
                AddOne(block, "劳动节", 0, 0, 5, 1, 0, 0, 0);
                AddOne(block, "劳动节期间", 0, 0, 5, 2, 0, 0, 0);
                AddOne(block, "劳动节期间", 0, 0, 5, 3, 0, 0, 0);
                AddOne(block, "国庆节", 0, 0, 10, 1, 0, 0, 0);

                // As in the Korean list, the entries after this point set bSunOrMoon to 1 and
                // repeat titles across dates.
                AddOne(block, "春节", 0, 0, 1, 1, 1, 0, 0);
                AddOne(block, "春节期间", 0, 0, 1, 2, 1, 0, 0);
                AddOne(block, "春节期间", 0, 0, 12, 32, 1, 0, 0);
            }
            else
            {
                AddOne(block, "X-mas", 0, 0, 12, 25, 0, 0, 0);
            }

        }
    }
}
