/*
 * Saves and restores two line-based text backups: the request form data, and the per-test results.
 * The request data goes either to a fixed file in the working directory or to a .req file the user
 * picks in a dialog. Each file starts with "TestToolVer#<version>", and reading stops with false
 * unless that version equals cParam.TestToolVer. After that line, values sit one per line in a
 * fixed order, and the readers take them back by position. The write order and the read order must
 * therefore stay in step. Multi-line text is flattened onto one line with '$'. The shared sw field
 * is set by each write path and closed when writing ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;


namespace Conf_TestTool_ToMaster
{
    public class clsTestInputBackUp
    {
        /// <summary>
        /// Relative name, so the file lives in the current working directory.
        /// </summary>
        private const string reqFileName = "CC-LinkIEFBasicRequest.back";
        private StreamWriter sw;        
        private const string fileName = "CC-LinkIEFBasicMasterInput.back";
        private const string strRet = "\n";
        /// <summary>
        /// Separates the version key from its value, and a detail's param from its result.
        /// </summary>
        private const string comma = "#";
        /// <summary>
        /// Stands in for a line break ("\r\n" or "\n") inside multi-line text so the text fits on one
        /// line; read back as Environment.NewLine. A '$' typed by the user comes back as a newline.
        /// </summary>
        private const string tempRet = "$";
        /// <summary>
        /// Fixed tokens stored in the backup, independent of the text-table marks used in the CSV
        /// report.
        /// </summary>
        private const string namePASS = "PASS";
        private const string nameFAIL = "FAIL";
        private const string nameNONE = "-";
        private const string nameVer = "TestToolVer";
        /// <summary>
        /// How the support flag of each test is stored.
        /// </summary>
        private const string trueStr = "1";
        private const string falseStr = "0";
        private const string reqExpFileName = "ExportRequest.req";
        private const string reqImpFileName = "ImportRequest.req";

        /// <summary>
        /// Start folder of the export and import dialogs; RestoreDirectory puts the working
        /// directory back after each dialog.
        /// </summary>
        private string ExportPath = Application.StartupPath;
        private string ImportPath = Application.StartupPath;

        //****************************************************************
        // Requestのバックアップ保存
        //****************************************************************
        public void RequestBackupWrite(clsParam cParam){
            string fname = clsTestInputBackUp.reqFileName;
            sw = new StreamWriter(fname);
            RequestOutput(cParam);
        }

        /// <summary>
        /// Returns true only when the user confirmed the dialog and the whole request was written.
        /// Cancel returns false without writing, and any exception closes the writer and returns
        /// false.
        /// </summary>
        public bool RequestExport(clsParam cParam)
        {
            bool bRet = false;
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = reqExpFileName;
                saveFileDialog1.InitialDirectory = ExportPath;
                saveFileDialog1.Filter = cParam.cTextTable.clsSetFileControl_Req_Or_AllFiles;
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.Title = cParam.cTextTable.clsSetFileControl_Plz_Select_SaveFile;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.OverwritePrompt = true;
                saveFileDialog1.CheckPathExists = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sw = new StreamWriter(saveFileDialog1.OpenFile());
                    RequestOutput(cParam);
                    bRet = true;
                }
            }
            catch (Exception)
            {
                if (sw != null) sw.Close();
                bRet = false;
            }

            return bRet;
        }
        /// <summary>
        /// Caller must set sw first; this writes the version line and the fields, then closes sw.
        /// </summary>
        private void RequestOutput(clsParam cParam)
        {
            string writestr = "";

            writestr = nameVer + comma + cParam.TestToolVer;
            sw.WriteLine(writestr);
            
            writeRequest(cParam);

            sw.Close();
        }
        /// <summary>
        /// Writes 25 scalar fields, then the 24 Deliverable cells row by row, then DemandMatters:
        /// 50 lines after the version line, in exactly the order readRequest consumes them. Station
        /// is not stored. IFCheck is written as "True" or "False", which bool.Parse reads back.
        /// Only DemandMatters is flattened, so a line break in any other field adds a line and
        /// shifts every later value.
        /// </summary>
        private void writeRequest(clsParam cParam)
        {
            cRequestData rData = cParam.requestData;
            sw.WriteLine(rData.CompanyName);
            sw.WriteLine(rData.OfficerName);
            sw.WriteLine(rData.IDNum);
            sw.WriteLine(rData.Department);
            sw.WriteLine(rData.Position);
            sw.WriteLine(rData.ContactName);
            sw.WriteLine(rData.AddressNum);
            sw.WriteLine(rData.Address);
            sw.WriteLine(rData.MailAddress);
            sw.WriteLine(rData.TellNo);
            sw.WriteLine(rData.FAXNo);
            sw.WriteLine(rData.ProductName);
            sw.WriteLine(rData.Model);
            sw.WriteLine(rData.ModelType);
            sw.WriteLine(rData.ModelCode);
            sw.WriteLine(rData.VerHW);
            sw.WriteLine(rData.VerSW);
            sw.WriteLine(rData.VerOther);
            sw.WriteLine(rData.IFCheck);
            sw.WriteLine(rData.IFProductName);
            sw.WriteLine(rData.IFModel);
            sw.WriteLine(rData.IFVerHW);
            sw.WriteLine(rData.IFVerSW);
            sw.WriteLine(rData.IFVerOther);
            sw.WriteLine(rData.TestCompletionDate);

            sw.WriteLine(rData.Deliverable[0, 0]);
            sw.WriteLine(rData.Deliverable[0, 1]);
            sw.WriteLine(rData.Deliverable[0, 2]);
            sw.WriteLine(rData.Deliverable[0, 3]);
            sw.WriteLine(rData.Deliverable[1, 0]);
            sw.WriteLine(rData.Deliverable[1, 1]);
            sw.WriteLine(rData.Deliverable[1, 2]);
            sw.WriteLine(rData.Deliverable[1, 3]);
            sw.WriteLine(rData.Deliverable[2, 0]);
            sw.WriteLine(rData.Deliverable[2, 1]);
            sw.WriteLine(rData.Deliverable[2, 2]);
            sw.WriteLine(rData.Deliverable[2, 3]);
            sw.WriteLine(rData.Deliverable[3, 0]);
            sw.WriteLine(rData.Deliverable[3, 1]);
            sw.WriteLine(rData.Deliverable[3, 2]);
            sw.WriteLine(rData.Deliverable[3, 3]);
            sw.WriteLine(rData.Deliverable[4, 0]);
            sw.WriteLine(rData.Deliverable[4, 1]);
            sw.WriteLine(rData.Deliverable[4, 2]);
            sw.WriteLine(rData.Deliverable[4, 3]);
            sw.WriteLine(rData.Deliverable[5, 0]);
            sw.WriteLine(rData.Deliverable[5, 1]);
            sw.WriteLine(rData.Deliverable[5, 2]);
            sw.WriteLine(rData.Deliverable[5, 3]);
            // "\r" is dropped first so that "\r\n" becomes one marker, e.g. "a\r\nb" is stored as
            // "a$b".
            sw.WriteLine(rData.DemandMatters.Replace("\r", "").Replace(strRet, tempRet));
        }
        //****************************************************************
        // Requestのバックアップ読込
        //****************************************************************
        public bool RequestBackupRead(clsParam cParam)
        {
            bool bRet = false;

            List<string[]> readData = new List<string[]>();

            string readstr = "";
            string[] readLine = null;

            try
            {
                using (StreamReader sr = new StreamReader(reqFileName))
                {
                    // Every line is split on '#'. Only the version line uses element [1]; the
                    // other lines use element [0], which keeps the whole line so that a field
                    // holding '#' is read back whole.
                    while (sr.EndOfStream == false)
                    {
                        readstr = sr.ReadLine();
                        readLine = readstr.Split(comma.ToCharArray());
                        // Split always yields at least one element, even for an empty line, so
                        // element [0] always exists to be overwritten.
                        readLine[0] = readstr;
                        readData.Add(readLine);
                    }

                    bRet = readRequest(cParam, readData);

                }
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Accepts only a file whose extension is ".req", in any letter case.
        /// </summary>
        public bool RequestImport(clsParam cParam)
        {
            // Returns false without reading when the dialog is cancelled or the chosen file is not
            // ".req"; otherwise it parses exactly like RequestBackupRead.
            bool bRet = false;

            List<string[]> readData = new List<string[]>();

            string readstr = "";
            string[] readLine = null;

            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.FileName = reqImpFileName;
                openFileDialog1.InitialDirectory = ImportPath;
                openFileDialog1.Filter = cParam.cTextTable.clsSetFileControl_Req_Or_AllFiles;
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.Title = cParam.cTextTable.clsSetFileControl_Plz_Select_InportFile;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.Path.GetExtension(openFileDialog1.FileName).ToLower() == ".req")
                    {
                        using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile()))
                        {
                            while (sr.EndOfStream == false)
                            {
                                readstr = sr.ReadLine();
                                readLine = readstr.Split(comma.ToCharArray());
                                readLine[0] = readstr;
                                readData.Add(readLine);
                            }

                            bRet = readRequest(cParam, readData);

                        }
                    }
                }
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }
        private bool readRequest(clsParam cParam, List<string[]> readData)
        {
            bool bRet = false;
            ushort i = 0;

            try
            {

                if (cParam.TestToolVer.CompareTo(readData[i][1]) != 0)
                {
                    return bRet;
                }
                i++;
                cRequestData rData = cParam.requestData;
                rData.CompanyName = readData[i][0];
                i++;
                rData.OfficerName = readData[i][0];
                i++;
                rData.IDNum = readData[i][0];
                i++;
                rData.Department = readData[i][0];
                i++;
                rData.Position = readData[i][0];
                i++;
                rData.ContactName = readData[i][0];
                i++;
                rData.AddressNum = readData[i][0];
                i++;
                rData.Address = readData[i][0];
                i++;
                rData.MailAddress = readData[i][0];
                i++;
                rData.TellNo = readData[i][0];
                i++;
                rData.FAXNo = readData[i][0];
                i++;
                rData.ProductName = readData[i][0];
                i++;
                rData.Model = readData[i][0];
                i++;
                rData.ModelType = readData[i][0];
                i++;
                rData.ModelCode = readData[i][0];
                i++;
                // Not read from the file: it is reset to the first station text, and i does not
                // advance.
                rData.Station = cParam.cTextTable.REQ_C_Station[0];
                rData.VerHW = readData[i][0];
                i++;
                rData.VerSW = readData[i][0];
                i++;
                rData.VerOther = readData[i][0];
                i++;
                // bool.Parse accepts "True" or "False" in any letter case; any other text throws,
                // and the read returns false.
                rData.IFCheck = bool.Parse(readData[i][0].ToString());
                i++;
                rData.IFProductName = readData[i][0];
                i++;
                rData.IFModel = readData[i][0];
                i++;
                rData.IFVerHW = readData[i][0];
                i++;
                rData.IFVerSW = readData[i][0];
                i++;
                rData.IFVerOther = readData[i][0];
                i++;
                 rData.TestCompletionDate= readData[i][0];
                i++;

                 rData.Deliverable [0,0]= readData[i][0];
                i++;
                 rData.Deliverable [0,1]= readData[i][0];
                i++;
                 rData.Deliverable [0,2]= readData[i][0];
                i++;
                 rData.Deliverable [0,3]= readData[i][0];
                i++;
                 rData.Deliverable [1,0]= readData[i][0];
                i++;
                 rData.Deliverable [1,1]= readData[i][0];
                i++;
                 rData.Deliverable [1,2]= readData[i][0];
                i++;
                 rData.Deliverable [1,3]= readData[i][0];
                i++;
                 rData.Deliverable [2,0]= readData[i][0];
                i++;
                 rData.Deliverable [2,1]= readData[i][0];
                i++;
                 rData.Deliverable [2,2]= readData[i][0];
                i++;
                 rData.Deliverable [2,3]= readData[i][0];
                i++;
                 rData.Deliverable [3,0]= readData[i][0];
                i++;
                 rData.Deliverable [3,1]= readData[i][0];
                i++;
                 rData.Deliverable [3,2]= readData[i][0];
                i++;
                 rData.Deliverable [3,3]= readData[i][0];
                i++;
                 rData.Deliverable [4,0]= readData[i][0];
                i++;
                 rData.Deliverable [4,1]= readData[i][0];
                i++;
                 rData.Deliverable [4,2]= readData[i][0];
                i++;
                 rData.Deliverable [4,3]= readData[i][0];
                i++;
                 rData.Deliverable [5,0]= readData[i][0];
                i++;
                 rData.Deliverable [5,1]= readData[i][0];
                i++;
                 rData.Deliverable [5,2]= readData[i][0];
                i++;
                 rData.Deliverable [5,3]= readData[i][0];
                i++;
                // Turns every '$' into a line break, so a '$' typed by the user comes back as a
                // line break too.
                rData.DemandMatters = readData[i][0].Replace(tempRet, Environment.NewLine);
                i++;

                bRet = true;
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }
        //****************************************************************
        // MasterInputのバックアップ保存
        //****************************************************************
        public void BackupWrite(clsParam cParam)
        {
            string writestr = "";
            string fname = clsTestInputBackUp.fileName;
            sw = new StreamWriter(fname);

            writestr = nameVer + comma + cParam.TestToolVer;
            sw.WriteLine(writestr);

            writeResultList(cParam);

            sw.Close();
        }

        /// <summary>
        /// Each test gives the line "testNo#PASS" or "testNo#FAIL", then "1" or "0" for support,
        /// then one "param#result" line per detail, then its flattened remarks. So a block is 3
        /// lines plus its detail count, which readResultList relies on.
        /// </summary>
        private void writeResultList(clsParam cParam)
        {
            List<clsTestSet> testData = cParam.testData;
            clsTestSet testset;
            string writestr = "";
            for (int i = 0; i < testData.Count; i++)
            {
                testset = testData[i];

                writestr = testset.getTestNo() + comma + getNameResult(testset.getResult());
                sw.WriteLine(writestr);
                writestr = outBoolStr(testset.getSupport());
                sw.WriteLine(writestr);
                List<clsTestResult> detailResult = testset.getDetailResult();
                for (int j = 0; j < detailResult.Count; j++)
                {

                    // The reader takes param from element [0] of the '#' split, so only the text
                    // before the first '#' comes back.
                    writestr = detailResult[j].param + comma;
                    // Concatenation writes the enum member's name, e.g. "PASS", which
                    // getETestResult matches on reading.
                    writestr += detailResult[j].result;
                    sw.WriteLine(writestr);

                }
                writestr = testset.getRemarks().Replace("\r", "").Replace(strRet, tempRet);
                sw.WriteLine(writestr);
            }

        }

        //****************************************************************
        // 「Request」のバックアップファイル有無確認
        //****************************************************************
        public bool CheckBackupFileRequest()
        {
            bool bRet = false;
            try
            {
                using(StreamReader sr = new StreamReader(reqFileName))
                {
                    bRet = true;
                }
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }
        //****************************************************************
        // 「MasterInput」のバックアップファイル読込の有無確認
        //****************************************************************
        public bool CheckBackupFile()
        {
            bool bRet = false;
            try
            {
                using(StreamReader sr = new StreamReader(fileName))
                {
                    bRet = true;
                }
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }

        //****************************************************************
        // 「MasterInput」のバックアップファイル読込
        //****************************************************************
        public bool BackupRead(clsParam cParam)
        {
            bool bRet = false;

            List<string[]> readData = new List<string[]>();

            string readstr = "";
            string[] readLine = null;

            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    while (sr.EndOfStream == false)
                    {
                        readstr = sr.ReadLine();
                        readLine = readstr.Split(comma.ToCharArray());
                        readData.Add(readLine);
                    }

                    bRet = readResultList(cParam, readData);

                }
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Test and detail counts come from the current cParam.testData, not from the file, so the
        /// file has to come from the same test list. The stored test number is not compared. A
        /// count that differs shifts the reading or throws, which gives false after the earlier
        /// tests are already updated.
        /// </summary>
        private bool readResultList(clsParam cParam, List<string[]> readData)
        {
            bool bRet = false;
            ushort i = 0;

            try
            {

                if (cParam.TestToolVer.CompareTo(readData[i][1]) != 0)
                {

                    return bRet;
                }
                //// ver情報スキップ
                i++;

                List<clsTestSet> testData = cParam.testData;

                for (int j = 0; j < testData.Count; j++)
                {
                    // Any result text other than exactly "PASS" counts as a fail.
                    if (readData[i][1].CompareTo(namePASS) == 0)
                    {
                        testData[j].setResult(true);
                    }
                    else
                    {
                        testData[j].setResult(false);
                    }
                    i++;
                    testData[j].setSupport(inBoolStr(readData[i][0]));
                    i++;
                    List<clsTestResult> detailResult = testData[j].getDetailResult();
                    for (int k = 0; k < detailResult.Count; k++)
                    {
                        detailResult[k].param = readData[i][0];
                        // A detail line without '#' has no element [1] and throws, which ends the
                        // read with false.
                        detailResult[k].result = getETestResult(readData[i][1]);

                        i++;
                    }
                    //// 試験者以外のコメント情報
                    testData[j].setRemarks(readData[i][0].Replace(tempRet, Environment.NewLine));
                    i++;
                }

                bRet = true;
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }
        private string getNameResult(bool result)
        {
            string retStr = "";

            if (result)
            {
                retStr = namePASS;
            }
            else
            {
                retStr = nameFAIL;
            }
            return retStr;
        }
        /// <summary>
        /// Only "PASS" gives PASS; "FAIL" or any other enum name comes back as NONE.
        /// </summary>
        private eTestResult getETestResult(string nameResult)
        {
            eTestResult retStr = eTestResult.NONE;

            if (nameResult.CompareTo(namePASS) == 0)
            {
                retStr = eTestResult.PASS;
            }
            else
            {
                retStr = eTestResult.NONE;
            }

            return retStr;
        }
        private string outBoolStr(bool data)
        {
            string retStr = "";

            if (data)
            {
                retStr = trueStr;
            }
            else
            {
                retStr = falseStr;
            }

            return retStr;
        }
        /// <summary>
        /// "1" gives true and "0" gives false; any other text, even empty, falls back to true.
        /// </summary>
        private bool inBoolStr(string data)
        {
            bool retb = true;

            if (trueStr == data)
            {
                retb = true;
            }
            else if (falseStr == data)
            {
                retb = false;
            }

            return retb;
        }

    }
}
