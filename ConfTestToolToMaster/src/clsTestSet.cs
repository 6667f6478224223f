/*
 * Abstract base for one conformance test. It keeps the test number, title, category, instructions,
 * four table headers, the list of detail rows, an overall verdict, a support flag, remarks and an
 * auto-check flag. Each value sits in a private field behind a get/set pair. Subclasses set all of
 * these in their constructors and override autoCheck. Rows are held by reference, so code that
 * gets the list and edits it changes this object's state directly.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    public abstract class clsTestSet
    {

        /// <summary>
        /// 試験番号
        /// </summary>
        private String TestNo;
        /// <summary>
        /// 試験名
        /// </summary>
        private String TestItem;
        /// <summary>
        /// 試験カテゴリ
        /// </summary>
        private eTestCategory TestCategory;
        /// <summary>
        /// 試験方法
        /// </summary>
        private String TestMethod;

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String HeadItem;
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String HeadSubItem;
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String HeadParam;
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String HeadResult;

        /// <summary>
        /// 設定値、各チェック結果のリスト
        /// </summary>
        private List<clsTestResult> DetailResult;

        /// <summary>
        /// 全体結果
        /// </summary>
        private bool Result;
        /// <summary>
        /// 本試験の対応可否
        /// </summary>
        private bool Support;
        /// <summary>
        /// 備考
        /// </summary>
        private String Remarks;

        /// <summary>
        /// 結果簡易自動チェックありかどうか
        /// </summary>
        private bool flgAutoCheck;

        /// <summary>
        /// Given the run's clsParam, an override may copy measured values into its own rows;
        /// clsCheckSlaveInfo does, and the other test sets leave it empty.
        /// </summary>
        public abstract void autoCheck( clsParam param);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsTestSet()
        {
            // TestCategory, HeadParam, HeadResult, DetailResult and flgAutoCheck get no value
            // here, so they keep their C# defaults (the enum's zero value, null, null, null,
            // false) until a subclass sets them.
            TestNo = "";
            TestItem = "";
            TestMethod = "";
            HeadItem = "";
            HeadSubItem = "";
            Result = false;
            // Support starts true; a subclass calls setSupport(false) to start a test as not
            // supported.
            Support = true;
            Remarks = "";
        }

        public String getTestNo()
        {
            return this.TestNo;
        }

        public void setTestNo(String no)
        {
            this.TestNo = no;
        }

        public String getTestItem()
        {
            return this.TestItem;
        }

        public void setTestItem(String item)
        {
            this.TestItem = item;
        }

        public eTestCategory getTestCategory()
        {
            return this.TestCategory;
        }

        public void setTestCategory(eTestCategory category)
        {
            this.TestCategory = category;
        }

        public String getTestMethod()
        {
            return this.TestMethod;
        }

        public void setTestMethod(String method)
        {
            this.TestMethod = method;
        }

        public String getHeadItem()
        {
            return this.HeadItem;
        }

        public void setHeadItem(String headItem)
        {
            this.HeadItem = headItem;
        }

        public String getHeadSubItem()
        {
            return this.HeadSubItem;
        }

        public void setHeadSubItem(String headSubItem)
        {
            this.HeadSubItem = headSubItem;
        }

        public String getHeadParam()
        {
            return this.HeadParam;
        }

        public void setHeadParam(String headParam)
        {
            this.HeadParam = headParam;
        }

        public String getHeadResult()
        {
            return this.HeadResult;
        }

        public void setHeadResult(String headResult)
        {
            this.HeadResult = headResult;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public List<clsTestResult> getDetailResult()
        {
            return this.DetailResult;
        }

        /// <summary>
        /// Keeps the caller's reference, so the subclass and this class share one list, and later
        /// row edits on either side are seen by both.
        /// </summary>
        public void setDetailResult(List<clsTestResult> result)
        {
            this.DetailResult = result;
        }

        /// <summary>
        /// The overall verdict is separate from each row's eTestResult and is not computed from the
        /// rows in this class.
        /// </summary>
        public bool getResult()
        {
            return this.Result;
        }

        public void setResult(bool result)
        {
            this.Result = result;
        }

        public bool getSupport()
        {
            return this.Support;
        }

        public void setSupport(bool support)
        {
            this.Support = support;
        }

        public String getRemarks()
        {
            return this.Remarks;
        }

        public void setRemarks(String remarks)
        {
            this.Remarks = remarks;
        }

        /// <summary>
        /// Subclasses set this flag in their constructors to say whether their autoCheck fills any
        /// rows.
        /// </summary>
        public bool getFlgAutoCheck()
        {
            return this.flgAutoCheck;
        }

        public void setFlgAutoCheck(bool flg)
        {
            this.flgAutoCheck = flg;
        }
    }
}
