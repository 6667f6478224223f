/*
 * Describes the manual aging test, number 3.1, as data for its clsTestSet base. The constructor
 * hands the base the number, title, category, five-step procedure text, four column headers and a
 * single result row, then the starting result and auto-check flag. The test itself runs for 12
 * consecutive hours and is judged by hand. autoCheck has an empty body, so nothing in this class
 * measures or records an outcome.
 */
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// サイクリック通信確認
    /// </summary>
    public class clsCheckAging : clsTestSet
    {
        /// <summary>
        /// None of these three fields is assigned, so the constructor passes the enum's zero-valued
        /// default and false for both result and auto-check.
        /// </summary>
        eTestCategory category_aging;
        bool result_aging;
        bool auto_aging;

        string no_aging = "3.1";
        string item_aging = "Aging test";
        /// <summary>
        /// The five steps are joined into one string with \n separators, one line per step.
        /// </summary>
        string method_aging =
              "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". Set the number of occupied stations to the maximum number supported by the station to be tested.)\n"
            + "2. Set the response waiting time to 500ms and the number of detected disconnections to 3.\n"
            + "3. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n"
            + "4. Check the number of detected disconnections after the 12 consecutive hours test and check that disconnection does not occur.\n"
            + "5. Enter the test result in the result check field.";

        string headItem_aging = "Item";
        string headSubItem_aging = "";
        string headParam_aging = "";
        string headResult_aging = "Result (If the condition in the left column is met, enter \"PASS\".)";
        string nameCheck_aging = "(1) Check that no disconnection occurs during cyclic transmission.";

        List<clsTestResult> detailResult_aging = new List<clsTestResult>();

        clsTestResult Check_aging = new clsTestResult();


        public clsCheckAging()
        {
            setTestNo(no_aging);

            setTestItem(item_aging);

            setTestCategory(category_aging);

            setTestMethod(method_aging);

            setHeadItem(headItem_aging);
            setHeadSubItem(headSubItem_aging);
            setHeadParam(headParam_aging);
            setHeadResult(headResult_aging);

            detailResult_aging.Clear();

            // The list ends up holding exactly this one row, with its check text, flg_param false
            // to match the empty parameter header, and flg_result true.
            Check_aging.Item = nameCheck_aging;
            Check_aging.flg_param = false;
            Check_aging.flg_result = true;
            detailResult_aging.Add(Check_aging);

            setDetailResult(detailResult_aging);


            setResult(result_aging);
            setFlgAutoCheck(auto_aging);

        }

        /// <summary>
        /// 測定する
        /// </summary>
        /// <param name="param"></param>
        public override void autoCheck(clsParam param)
        {
        }
    }
}
