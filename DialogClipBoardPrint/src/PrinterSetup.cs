/*
 * Keeps printer entries in the registry under Software\Galvefen.Print\Printers, one subkey per
 * printer, each with an Active flag. PrinterSettings reads one entry, and PrinterSettingsList
 * enumerates the subkeys or writes the whole set back. Only entries whose Active value is true are
 * loaded. SaveList never deletes a subkey. It first marks every existing subkey inactive and then
 * reactivates those still in the list, so removed printers stay hidden rather than erased.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using CompactNetTools;

namespace DialogClipBoardPrint
{
    /// <summary>
    /// A paper name with its width and height in millimetres, A4 (210 x 297) by default.
    /// </summary>
    public class PaperSize
    {
        public string PaperName = "A4";
        public int Width = 210;// mm
        public int Height = 297;// mm
        public PaperSize()
        {
        }
    }
    /// <summary>
    /// One printer entry, stored as a subkey of Software\Galvefen.Print\Printers named after the
    /// printer.
    /// </summary>
    public class PrinterSettings
    {
        public string sPrinterName; // Printer사 Name
        public string Device = "192.168.0.100";
        public int Dpi = 150;
        public int nPrinterType = 0; // 출력기의 종류
        public int nColor = 0; // 출력 칼라
        /// <summary>
        /// Starts from the printer last chosen in PrintDialog (SelectedPrinter). If that entry is
        /// missing or inactive, the field
        /// defaults stay, including Dpi 150. Load instead gives 300 when only the DPI value is
        /// absent.
        /// </summary>
        public PrinterSettings()
        {
            // 최후의 출력기 이름
            this.sPrinterName = RegistryTool.LoadConfig("Software\\Galvefen.Print", "SelectedPrinter", "PrinterName", "Default Printer");
            // The bool result is ignored. If the entry is not active, the name read above stays
            // and the other fields keep their initial values.
            this.Load(this.sPrinterName);
        }
        // Property
        public string PrinterName
        {
            get { return this.sPrinterName; }
            // Setting the name always reloads. If the new entry is inactive, only the name
            // changes. For example, moving from an active printer A to an inactive B leaves A's
            // device, DPI, type and colour under the name B.
            set
            {
                this.sPrinterName = value;
                this.Load(this.sPrinterName);
            }
        }
        public static List<string> InstalledPrinters
        {
            get
            {
                // A new list is built from the registry on every read of this property.
                PrinterSettingsList list = new PrinterSettingsList();
                list.LoadList();
                List<string> names = new List<string>();
                for (int i = 0; i < list.arrayItems.Count; i++)
                {
                    names.Add(list.arrayItems[i].sPrinterName);
                }
                return names;
            }
        }
        // 레지스트리로부터 로딩하기
        public bool Load(string printer_name)
        { 
            // A missing Active value reads as false, so an entry is only seen after SaveList has
            // marked it active.
            if (RegistryTool.LoadConfig("Software\\Galvefen.Print\\Printers", printer_name, "Active", false) == false) return false;
            //
            this.sPrinterName = RegistryTool.LoadConfig("Software\\Galvefen.Print\\Printers", printer_name, "PrinterName", "Printer Name");
            this.Device = RegistryTool.LoadConfig("Software\\Galvefen.Print\\Printers", printer_name, "Device", "192.168.0.100");
            this.nPrinterType = RegistryTool.LoadConfig("Software\\Galvefen.Print\\Printers", printer_name, "PrinterType", 0);
            this.Dpi = RegistryTool.LoadConfig("Software\\Galvefen.Print\\Printers", printer_name, "DPI", 300);
            this.nColor = RegistryTool.LoadConfig("Software\\Galvefen.Print\\Printers", printer_name, "Color", 0);
            return true;
        }
    }
    public class PrinterSettingsList
    {
        #region Public 멤버변수
        public List<PrinterSettings> arrayItems = new List<PrinterSettings>();
        #endregion
        #region public 멤버함수
        // 리스트 불러오기
        public void LoadList()
        { 
            Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey subKey;
            string path = string.Format(@"Software\Galvefen.Print\Printers");
            subKey = myKey.OpenSubKey(path);
            //
            if (subKey != null)
            {
                PrinterSettings item;
                string[] keys = subKey.GetSubKeyNames();
                for (int i = 0; i < keys.Length; i++)
                {
                    // The constructor first loads the last selected printer, and then
                    // Load(keys[i]) replaces all five fields. Subkeys that are not active are
                    // skipped. Items are appended without clearing arrayItems, so a second
                    // LoadList call adds the same entries again.
                    item = new PrinterSettings();
                    if (item.Load(keys[i]) == false) continue;
                    this.arrayItems.Add(item);
                }
                subKey.Close();
            }
        }
        // 아이템 리스트를 레지스트리로 저장하기
        public void SaveList()
        {
            // 기존 항목 비활성화
            Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey subKey;
            string path1 = string.Format(@"Software\Galvefen.Print\Printers");
            // Every existing entry is marked inactive before the list is written. This must come
            // first: run afterwards, it would deactivate the entries just saved.
            subKey = myKey.OpenSubKey(path1, true);
            //
            if (subKey != null)
            {
                string[] keys = subKey.GetSubKeyNames();
                for (int i = 0; i < keys.Length; i++)
                {
                    RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", keys[i], "Active", false);
                }
                subKey.Close();
            }
            //
            PrinterSettings item; string itemName;
            // Each item is written to the subkey named by its current sPrinterName. Two items with
            // the same name end in one subkey, and the later one wins. A renamed item leaves its
            // old subkey behind, marked inactive.
            for (int i = 0; i < this.arrayItems.Count; i++)
            {
                item = this.arrayItems[i];
                itemName = item.sPrinterName;
                RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", itemName, "Active", true);
                RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", itemName, "PrinterName", item.sPrinterName);
                RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", itemName, "Device", item.Device);
                RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", itemName, "PrinterType", item.nPrinterType);
                RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", itemName, "DPI", item.Dpi);
                RegistryTool.SaveConfig(@"Software\Galvefen.Print\Printers", itemName, "Color", item.nColor);
            }
        }
        #endregion
    }
}
