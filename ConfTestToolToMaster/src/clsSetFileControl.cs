/*
 * Imports and exports the application's user settings as .mstc XML files and restores them from a
 * backup file beside the user config. Import and restore both load the XML and pass it to
 * setUserSetting, which copies a fixed list of named values into Settings.Default. Export saves
 * Settings.Default and writes every setting in the same setting and value layout, so an exported
 * file can be imported again. The Import and Export fields remember the last chosen folder and
 * file and seed the next dialog.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Conf_TestTool_ToMaster.Properties;
using System.Configuration;

namespace Conf_TestTool_ToMaster
{
    class clsSetFileControl
    {
        //set Default FileName
        public const string DEF_IMPORT_NAME = "import.mstc";
        public const string DEF_EXPORT_NAME = "export.mstc";
        private clsMasterTextTable   cTextTable;

        //Member
        public string ImportPath = Application.StartupPath;
        /// <summary>
        /// The path fields start at the executable's folder and the names get defaults from
        /// InitSetting; both change only after a dialog succeeds or SetImport or SetExport is
        /// called.
        /// </summary>
        public string ImportFileName = "";
        public string ExportPath = Application.StartupPath;
        public string ExportFileName = "";

        public clsSetFileControl(clsMasterTextTable text)
        {
            InitSetting();
            this.cTextTable = text;
        }
        ~clsSetFileControl()
        {
        }

        /// <summary>
        /// Resets only the two file names; the folders keep their current values.
        /// </summary>
        public void InitSetting()
        {
            this.ImportFileName = DEF_IMPORT_NAME;
            this.ExportFileName = DEF_EXPORT_NAME;
        }

        public void SetImport(string importPath,string importName)
        {
            this.ImportPath = importPath;
            this.ImportFileName = importName;
        }

        public void GetImport(ref string importPath, ref string importName)
        {
            importPath = this.ImportPath;
            importName = this.ImportFileName;
        }

        /// <summary>
        /// Returns true only when a .mstc file was picked and applied; cancel or a wrong extension
        /// returns false, and load or parse errors propagate to the caller.
        /// </summary>
        public bool ViewImportDialog()
        {
            bool ret = false;
            try
            {
                OpenFileDialog OpenDialog1 = new OpenFileDialog();

                OpenDialog1.FileName = ImportFileName;
                OpenDialog1.InitialDirectory = ImportPath;

                OpenDialog1.Filter = cTextTable.clsSetFileControl_Config_Or_AllFiles;
                OpenDialog1.FilterIndex = 0; 
                OpenDialog1.Title = cTextTable.clsSetFileControl_Plz_Select_InportFile;
                OpenDialog1.RestoreDirectory = true;

                // A wrong extension only shows a message with its left button disabled; the
                // settings stay unchanged.
                if (OpenDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The extension is compared in any letter case, e.g. ".MSTC" is accepted.
                    if ((System.IO.Path.GetExtension(OpenDialog1.FileName)).ToLower() != ".mstc")
                    {
                        //UI表示
                        frmMessage cMsg = new frmMessage(cTextTable.clsSetFileControl_Plz_Select_ConfigFile,cTextTable.appConfig_Inport,"",cTextTable.appConfig_OK);
                        cMsg.buttonL_Enable = false;
                        cMsg.ShowDialog();
                        ret = false;
                    }
                    else
                    {

                        XmlDocument xDoc = new XmlDocument();
                        // A null XmlResolver keeps Load from fetching external DTDs or entities
                        // named in the file.
                        xDoc.XmlResolver = null;
                        using (System.IO.Stream st = OpenDialog1.OpenFile())
                        {
                            xDoc.Load(st);
                        }
                        this.setUserSetting(xDoc);
                        // The dialog's FileName is the full path, so ImportFileName ends up
                        // holding the path rather than a bare name.
                        SetImport(OpenDialog1.InitialDirectory, OpenDialog1.FileName);
                        ret=true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Each lookup takes the first setting element with that name attribute, and its InnerText
        /// includes the text of its value child, as ViewExportDialog writes it. A missing element
        /// makes Item(0) null and throws, and a value that does not parse throws too, e.g. "300"
        /// for a byte IP part gives an OverflowException. Values are assigned one by one, so
        /// settings before the failing one are already changed. An empty value element reads as "",
        /// which fails the numeric parses but is stored unchanged for the three string settings.
        /// </summary>
        public void setUserSetting(XmlDocument xmlNodeDoc)
        {
            XmlNodeList xlist;
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='IpAddMaster1']");
            Settings.Default.IpAddMaster1 = byte.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='IpAddMaster2']");
            Settings.Default.IpAddMaster2 = byte.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='IpAddMaster3']");
            Settings.Default.IpAddMaster3 = byte.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='IpAddMaster4']");
            Settings.Default.IpAddMaster4 = byte.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='PortNo']");
            Settings.Default.PortNo = ushort.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='AreaCode']");
            Settings.Default.AreaCode = ushort.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='ParallelOffCount']");
            Settings.Default.ParallelOffCount = ushort.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='WaitTime']");
            Settings.Default.WaitTime = ushort.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='LinkScanState']");
            Settings.Default.LinkScanState = ushort.Parse(xlist.Item(0).InnerText);
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='Allocate1_16']");
            string dbg_1 = xlist.Item(0).InnerText;
            Settings.Default.Allocate1_16 = dbg_1;
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='RWw_AreaCode1_16']");
            string dbg_2 = xlist.Item(0).InnerText;
            Settings.Default.RWw_AreaCode1_16 = dbg_2;
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='RY_AreaCode1_16']");
            string dbg_3 = xlist.Item(0).InnerText;
            Settings.Default.RY_AreaCode1_16 = dbg_3;
            xlist = xmlNodeDoc.SelectNodes("//setting[@name='GroupNo']");
            Settings.Default.GroupNo = byte.Parse(xlist.Item(0).InnerText);
        }

        //========================================================
        //  ファイルから自動復元する
        //========================================================
        public void checkLeadBkUserSetting()
        {
            try
            {
                // The backup is looked for in the folder of the per-user roaming and local
                // configuration file, so it sits beside that user.config.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                string strPath = System.IO.Path.GetDirectoryName(config.FilePath) + "\\bk_user.mstc";
                //ファイルが無ければ何もしない
                if (System.IO.File.Exists(strPath) == true)
                {
                    // The stream is closed and the file deleted even if setUserSetting throws,
                    // so a bad backup is tried once only.
                    System.IO.FileStream fsConf = new System.IO.FileStream(strPath, System.IO.FileMode.Open);
                    try
                    {
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.XmlResolver = null;
                        xDoc.Load(fsConf);
                        this.setUserSetting(xDoc);
                    }
                    finally
                    {
                        fsConf.Close();
                        System.IO.FileInfo fi = new System.IO.FileInfo(strPath);
                        fi.Delete();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public void SetExport(string exportPath,string exportName)
        {
            this.ExportPath = exportPath;
            this.ExportFileName = exportName;
        }

        public void GetExport(ref string exportPath, ref string exportName)
        {
            exportPath = this.ExportPath;
            exportName = this.ExportFileName;
        }

        /// <summary>
        /// Exports by saving the current settings and writing their values to the chosen path in the
        /// layout of a user.config, which setUserSetting reads back.
        /// </summary>
        public bool ViewExportDialog()
        {
            // Returns true when the file was written and false on cancel; any error is rethrown.
            bool ret = false;
            try
            {
                SaveFileDialog SaveDialog = new SaveFileDialog();

                SaveDialog.FileName = ExportFileName;
                SaveDialog.InitialDirectory = ExportPath;

                SaveDialog.Filter = cTextTable.clsSetFileControl_Config_Or_AllFiles;
                SaveDialog.FilterIndex = 0;
                SaveDialog.Title = cTextTable.clsSetFileControl_Plz_Select_SaveFile;
                SaveDialog.RestoreDirectory = true;
                SaveDialog.OverwritePrompt = true;
                SaveDialog.CheckPathExists = true;

                // OverwritePrompt asks before an existing file is replaced; the later Save then
                // overwrites it.
                if (SaveDialog.ShowDialog() == DialogResult.OK)
                {
                    // ① アプリケーションの設定を一時保存用のストレージに格納
                    Settings.Default.Save();

                    // ② 現在の設定値を user.config と同じ形（configuration/userSettings/…Settings の setting 要素）に組み立てる
                    XmlDocument xDoc = new XmlDocument();
                    // The document starts empty, so the declaration and the configuration,
                    // userSettings and Settings-class elements are built here, and every setting
                    // is appended under the last of them.
                    xDoc.AppendChild(xDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                    XmlNode section = xDoc.AppendChild(xDoc.CreateElement("configuration")).AppendChild(xDoc.CreateElement("userSettings"))
                                          .AppendChild(xDoc.CreateElement(typeof(Settings).FullName));
                    // Every defined setting is written in the order Properties yields them; on
                    // import only the names that setUserSetting looks up are applied.
                    foreach (SettingsProperty property in Settings.Default.Properties)
                    {
                        XmlElement setting = xDoc.CreateElement("setting");
                        setting.SetAttribute("name", property.Name);
                        // Every setting is marked String, which matches setUserSetting parsing
                        // each value from its text.
                        setting.SetAttribute("serializeAs", "String");
                        XmlNode value = setting.AppendChild(xDoc.CreateElement("value"));
                        // Convert.ToString gives "" for a null value, so such a setting is
                        // exported as an empty value element.
                        string text = Convert.ToString(Settings.Default[property.Name]);
                        // 空の値は <value /> のままにする（空のテキストを入れると保存時に改行と字下げが入るため）
                        if (text != "")
                        {
                            value.InnerText = text;
                        }
                        section.AppendChild(setting);
                    }

                    // ③ 任意の場所に保存
                    xDoc.Save(SaveDialog.FileName);

                    //Save情報を取る
                    SetExport(SaveDialog.InitialDirectory, SaveDialog.FileName);
                    ret = true;
                }
            }
            catch (Exception)
            {
                // ret is reset, but the rethrow means the caller gets the exception, not false.
                ret = false;
                throw;
            }
            return ret;
        }
    }
}
