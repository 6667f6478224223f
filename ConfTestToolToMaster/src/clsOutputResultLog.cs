/*
 * Builds a Shift_JIS CSV test report whose file name carries the run's timestamp, and returns that
 * name. LogWrite first caches the pass, fail, none and unsupported marks from the text table. It
 * then opens the writer and fills the report in a fixed order: request form, partition, summary
 * list, partition, and one detail block per test. The private writers all share the fields sw and
 * cParam, so they only work while LogWrite has them set and the file open.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace Conf_TestTool_ToMaster
{
    class clsOutputResultLog
    {
        /// <summary>
        /// The final name is this prefix plus a 14-digit local timestamp (yyyyMMddHHmmss) plus
        /// ".csv". Names therefore differ only per second, and a second run in the same second
        /// replaces the file because the writer opens with append set to false.
        /// </summary>
        private const string fileName = "CC-LinkIEF_Basic_SlaveTest_Result_";
        private const string extension = ".csv";
        /// <summary>
        /// Number of "-," cells in a partition row.
        /// </summary>
        private const int logColumn = 12;
        /// <summary>
        /// Embedded inside built strings; sw.WriteLine then adds the writer's own line terminator,
        /// so a block built with a trailing strRet ends in an empty CSV row.
        /// </summary>
        private const string strRet = "\n";
        private const string comma = ",";
        /// <summary>
        /// Opened and closed only inside LogWrite; every private writer assumes it is open.
        /// </summary>
        private System.IO.StreamWriter sw;
        private clsParam cParam;

        /// <summary>
        /// Refilled from cParam.cTextTable on each LogWrite, so the result names always match the
        /// text table current at that call.
        /// </summary>
        private string namePASS = "";
        private string nameFAIL = "";
        private string nameNONE = "";
        private string nameUnsupport = "";

        /// <summary>
        /// Returns the relative file name, which resolves against the current working directory. An
        /// exception from any section is rethrown after the file is closed, so a name is returned
        /// only when the whole report was written.
        /// </summary>
        public string LogWrite(clsParam param)
        {
            string retStr = string.Empty;
            cParam = param;
            namePASS = cParam.cTextTable.MARK_Pass;
            nameFAIL = cParam.cTextTable.MARK_Fail;
            nameNONE = cParam.cTextTable.MARK_None;
            nameUnsupport = cParam.cTextTable.MARK_UnSupport;
            DateTime testDate = DateTime.Now;
            string fname = fileName + testDate.ToString("yyyyMMddHHmmss") + extension;
            // Opened outside the try, so if the open fails there is nothing to close and the
            // exception goes straight to the caller.
            sw = new System.IO.StreamWriter(fname, false, Encoding.GetEncoding("Shift_JIS"));

            try
            {
                writeRequest(testDate);
                writePartition();
                writeTestList();
                writePartition();
                writeTestResult();
            }
            finally
            {
                // Runs even when a writer throws, so the partly written file is released before
                // the exception leaves LogWrite.
                sw.Close();
            }
            retStr = fname;

            return retStr;
        }

        //****************************************************************
        // 仕切線書き込み
        //****************************************************************
        private void writePartition()
        {
            string writestr = string.Empty;

            writestr += strRet;
            for (int i = 0; i < logColumn; i++)
            {
                writestr += "-" + comma;
            }
            writestr += strRet;

            sw.WriteLine(writestr);
        }
        //****************************************************************
        // ダブルクォート書き込み
        //****************************************************************
        private string addDoubleQuotation(string str)
        {
            string retstr = string.Empty;

            // 値の中のダブルクォートは二重にする
            retstr = retstr + "\"" + (str ?? "").Replace("\"", "\"\"") + "\"";

            return retstr;
        }
        //****************************************************************
        // 依頼書書込
        //****************************************************************
        private void writeRequest(DateTime testDate)
        {
            clsMasterTextTable mt = cParam.cTextTable;
            cRequestData rData = cParam.requestData;
            string tempstr = string.Empty;
            string space = " / ";

            // Six leading commas put the date in the seventh column, written as month / day / year
            // without zero padding, e.g. month 3, day 7 gives "3 / 7 / " followed by the year.
            tempstr = comma + comma + comma + comma + comma + comma +
                testDate.Month + space + testDate.Day + space + testDate.Year;
            sw.WriteLine(tempstr);

            tempstr = mt.REQ_L_CompanyName + comma + addDoubleQuotation(rData.CompanyName);
            sw.WriteLine(tempstr);

            tempstr = mt.REQ_L_OfficerName + comma + addDoubleQuotation(rData.OfficerName) + strRet;
            sw.WriteLine(tempstr);

            // Rows built in one string: the group label and the first pair share a row, and each
            // following row starts with a comma so its label/value pairs line up under the second
            // column.
            tempstr = mt.REQ_G_Requester + comma +
                mt.REQ_L_IDNum + comma + addDoubleQuotation(rData.IDNum) + comma +
                mt.REQ_L_Department + comma + addDoubleQuotation(rData.Department) + strRet;
            tempstr += comma +
                mt.REQ_L_Position + comma + addDoubleQuotation(rData.Position) + comma +
                mt.REQ_L_ContactName + comma + addDoubleQuotation(rData.ContactName) + strRet;
            tempstr += comma +
                mt.REQ_L_AddressNum + comma + addDoubleQuotation(rData.AddressNum) + strRet;
            // Two empty cells put the address value in the third column, under the postal number
            // value on the row above.
            tempstr += comma + comma + addDoubleQuotation(rData.Address) + strRet;
            tempstr += comma + mt.REQ_L_Email + comma + addDoubleQuotation(rData.MailAddress) + strRet;
            tempstr += comma +
                mt.REQ_L_TelNo + comma + addDoubleQuotation(rData.TellNo) + comma +
                mt.REQ_L_FaxNo + comma + addDoubleQuotation(rData.FAXNo) + strRet;
            sw.WriteLine(tempstr);

            tempstr = mt.REQ_G_Equipment + strRet; 
            tempstr += mt.REQ_L_Device + comma +
                mt.REQ_L_ProductName + comma + addDoubleQuotation(rData.ProductName) + strRet;
            tempstr += comma + mt.REQ_L_Model + comma + addDoubleQuotation(rData.Model) + strRet;
            tempstr += comma + mt.REQ_L_ModelType + comma + addDoubleQuotation(rData.ModelType) + comma +
                mt.REQ_L_ModelCode + comma + addDoubleQuotation(rData.ModelCode) + comma + strRet;
            tempstr += comma +
                mt.REQ_L_Station + comma + addDoubleQuotation(rData.Station) + strRet;
            // Fixed text row with no data value.
            tempstr += comma + comma +
                mt.REQ_T_SLMPStation + strRet;
            tempstr += comma +
                mt.REQ_G_Ver + comma +
                mt.REQ_L_VerHW + comma + addDoubleQuotation(rData.VerHW) + comma +
                mt.REQ_L_VerSW + comma + addDoubleQuotation(rData.VerSW) + comma +
                mt.REQ_L_VerOther + comma + addDoubleQuotation(rData.VerOther) + comma + strRet + strRet;

            tempstr += mt.REQ_C_IF + comma +
                mt.REQ_L_IFProductName + comma + addDoubleQuotation(rData.IFProductName) + strRet;
            tempstr += comma +
                mt.REQ_L_IFModel + comma + addDoubleQuotation(rData.IFModel) + strRet;
            tempstr += comma +
                mt.REQ_G_Ver + comma +
                mt.REQ_L_IFVerHW + comma + addDoubleQuotation(rData.IFVerHW) + comma +
                mt.REQ_L_IFVerSW + comma + addDoubleQuotation(rData.IFVerSW) + comma +
                mt.REQ_L_IFVerOther + comma + addDoubleQuotation(rData.IFVerOther) + comma + strRet;
            sw.WriteLine(tempstr);

            tempstr = mt.REQ_L_CompDate + comma + addDoubleQuotation(rData.TestCompletionDate) + strRet;
            sw.WriteLine(tempstr);

            tempstr = mt.REQ_G_Submission + strRet;
            tempstr += mt.REQ_L_Deliverable + comma +
                mt.REQ_L_Number + comma + mt.REQ_L_SubmissionDate + comma + mt.REQ_L_Remarks + strRet;
            // Rows 0 and 1 take their first cell from fixed text-table labels, so Deliverable[0,0]
            // and [1,0] are not written here. Rows 2 to 5 take theirs from the data, so
            // Deliverable must have at least 6 rows and 4 columns.
            tempstr += mt.REQ_T_TestResult + comma +
                addDoubleQuotation(rData.Deliverable[0, 1]) + comma + addDoubleQuotation(rData.Deliverable[0, 2]) + comma + addDoubleQuotation(rData.Deliverable[0, 3]) + strRet;
            tempstr += mt.REQ_T_TestProgram + comma +
                addDoubleQuotation(rData.Deliverable[1, 1]) + comma + addDoubleQuotation(rData.Deliverable[1, 2]) + comma + addDoubleQuotation(rData.Deliverable[1, 3]) + strRet;
            tempstr += addDoubleQuotation(rData.Deliverable[2, 0]) + comma +
                addDoubleQuotation(rData.Deliverable[2, 1]) + comma + addDoubleQuotation(rData.Deliverable[2, 2]) + comma + addDoubleQuotation(rData.Deliverable[2, 3]) + strRet;
            tempstr += addDoubleQuotation(rData.Deliverable[3, 0]) + comma +
                addDoubleQuotation(rData.Deliverable[3, 1]) + comma + addDoubleQuotation(rData.Deliverable[3, 2]) + comma + addDoubleQuotation(rData.Deliverable[3, 3]) + strRet;
            tempstr += addDoubleQuotation(rData.Deliverable[4, 0]) + comma +
                addDoubleQuotation(rData.Deliverable[4, 1]) + comma + addDoubleQuotation(rData.Deliverable[4, 2]) + comma + addDoubleQuotation(rData.Deliverable[4, 3]) + strRet;
            tempstr += addDoubleQuotation(rData.Deliverable[5, 0]) + comma +
                addDoubleQuotation(rData.Deliverable[5, 1]) + comma + addDoubleQuotation(rData.Deliverable[5, 2]) + comma + addDoubleQuotation(rData.Deliverable[5, 3]) + strRet;
            sw.WriteLine(tempstr);

            tempstr = mt.REQ_G_DemandMatters + comma + addDoubleQuotation(rData.DemandMatters) + strRet;
            sw.WriteLine(tempstr);
        }

        //****************************************************************
        // 型式テスト結果一覧書込
        //****************************************************************
        private void writeTestList()
        {
            clsMasterTextTable mt = cParam.cTextTable;
            List<clsTestSet> testData = cParam.testData;
            clsTestSet testset;
            string tempstr = "";

            tempstr = mt.LIST_FormName + strRet;
            sw.WriteLine(tempstr);
            tempstr = mt.LIST_TestNo + comma + mt.LIST_TestItem + comma + mt.LIST_TestSection + comma + mt.LIST_Result + comma + strRet;

            for (int i = 0; i < testData.Count; i++)
            {
                testset = testData[i];
                tempstr += testset.getTestNo() + comma + testset.getTestItem() + comma + testset.getTestCategory() + comma +
                    getNameResult(testset.getResult(),testset.getSupport()) + comma + strRet;
            }
            sw.WriteLine(tempstr);
        }

        //****************************************************************
        // 型式テスト詳細書込
        //****************************************************************
        private void writeTestResult()
        {
            clsMasterTextTable mt = cParam.cTextTable;
            List<clsTestSet> testData = cParam.testData;
            clsTestSet testset;
            List<clsTestResult> detailResult;
            string tempstr = "";

            for (int i = 0; i < testData.Count; i++)
            {
                testset = testData[i];
                tempstr = testset.getTestNo() + comma + testset.getTestItem() + strRet;
                if (testset.getHeadItem() != "")
                {
                    tempstr += addDoubleQuotation(testset.getHeadItem()) + comma;
                }
                if (testset.getHeadSubItem() != "")
                {
                    tempstr += addDoubleQuotation(testset.getHeadSubItem()) + comma;
                }
                if (testset.getHeadParam() != "")
                {
                    tempstr += addDoubleQuotation(testset.getHeadParam()) + comma;
                }
                if (testset.getHeadResult() != "")
                {
                    tempstr += addDoubleQuotation(testset.getHeadResult()) + comma;
                }
                tempstr = tempstr + strRet;
                detailResult = testset.getDetailResult();
                for (int j = 0; j < detailResult.Count; j++)
                {
                    if (testset.getHeadItem() != "")
                    {
                        tempstr += addDoubleQuotation(detailResult[j].Item) + comma;
                    }
                    if (testset.getHeadSubItem() != "")
                    {
                        tempstr += addDoubleQuotation(detailResult[j].SubItem) + comma;
                    }
                    if (testset.getHeadParam() != "")
                    {
                        tempstr += addDoubleQuotation(detailResult[j].param) + comma;
                    }
                    if (testset.getHeadResult() != "")
                    {
                        // Written unquoted; a PASS result gives the pass mark, and every other
                        // value gives the none mark.
                        tempstr += getNameResultPassNone(detailResult[j].result) + comma;
                    }
                    tempstr += strRet;
                }

                sw.WriteLine(tempstr);
                // Reuses the request form's remarks label as the row label.
                tempstr = cParam.cTextTable.REQ_L_Remarks + comma + addDoubleQuotation(testset.getRemarks()) + strRet;
                sw.WriteLine(tempstr);
                writePartition();
            }
        }

        /// <summary>
        /// An unsupported test always shows the unsupported mark, whatever its result. Only a
        /// supported test shows pass or fail, e.g. (result false, support true) gives the fail
        /// mark.
        /// </summary>
        private string getNameResult(bool result, bool support)
        {
            string retStr = "";
            if (support)
            {
                if (result)
                {
                    retStr = namePASS;
                }
                else
                {
                    retStr = nameFAIL;
                }
            }
            else
            {
                retStr = nameUnsupport;
            }
            return retStr;
        }


        /// <summary>
        /// Only eTestResult.PASS maps to the pass mark; every other value maps to the none mark.
        /// </summary>
        private string getNameResultPassNone(eTestResult result)
        {
            string retStr = "";

            if (eTestResult.PASS == result)
            {
                retStr = namePASS;
            }
            else
            {
                retStr = nameNONE;
            }

            return retStr;
        }

    }
}
