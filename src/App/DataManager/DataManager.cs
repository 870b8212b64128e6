/*
 * Holds what has been read from a device (device info, the date index rows, the measured records,
 * the error records and the adjustment parameters) and turns the incoming Data records into App
 * records for display, with null counts set to 0 and dates formatted as strings. SetDateIndexList
 * builds the numbered rows and empties the measured list. The caller checks rows through
 * CheckDateIndexes, then appends records one by one with AddMeasuredDataList.
 * ProgressOfMeasuredData and GetTopOfUnAddedMeasuredData compare the number of appended records
 * with the DataNums total of the checked rows. Clear leaves the error list and the adjustment
 * parameters as they are.
 */
using System;
using System.Collections.Generic;

namespace App.DataManager
{
    /// <summary>
    /// App向け計測データインデックス
    /// </summary>
    public class AppDateIndex
    {
        /// <summary>
        /// チェックボタン（ON/OFF）状態
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>
        /// 番号
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// 日時
        /// </summary>
        public string DateAndTime { get; set; }

        /// <summary>
        /// データ数
        /// </summary>
        public int DataNums { get; set; }
        /// <summary>
        /// インデックス超過
        /// </summary>
        public bool OverIndex { get; set; }
    }


    /// <summary>
    /// App向け計測データ
    /// </summary>
    public class AppMeasuredData
    {
        /// <summary>
        /// [1] 機器ID
        /// </summary>
        public string DeviceID { get; set; }

        /// <summary>
        /// [2] 積算測定回数
        /// </summary>
        public ulong? NumOfAccumulationMeasurement { get; set; }

        /// <summary>
        /// [3] ユーザーカウンター
        /// </summary>
        public short? UserCounter { get; set; }

        /// <summary>
        /// [4] 計測日時
        /// </summary>
        public string MeasuredDateAndTime { get; set; }

        /// <summary>
        /// [5] b_total
        /// </summary>
        public ulong? TotalOfBacteria { get; set; }

        /// <summary>
        /// [6] b_level
        /// </summary>
        public ushort? BacteriaLeve { get; set; }

        /// <summary>
        /// [7] エラー情報
        /// </summary>
        public string ErrorInfo { get; set; }

        /// <summary>
        /// [8] 性別
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// [9] 年齢
        /// </summary>
        public ushort? Age { get; set; }

        /// <summary>
        /// [10] 任意ＩＤ
        /// </summary>
        public ulong? ID { get; set; }

        /// <summary>
        /// データ取得日時
        /// </summary>
        public string DataGettingTime { get; set; }
    }


    /// <summary>
    /// App向けエラー情報
    /// </summary>
    public class AppErrorInfo
    {
        /// <summary>
        /// [1] 機器ID
        /// </summary>
        public string DeviceID { get; set; }
        /// <summary>
        /// [2] 積算測定回数
        /// </summary>
        public ulong NumOfAccumulationMeasurement { get; set; }
        /// <summary>
        /// [3] ユーザーカウンター
        /// </summary>
        public Int16 UserCounter { get; set; }
        /// <summary>
        /// [4] 計測日時
        /// </summary>
        public string MeasuredDateAndTime { get; set; }
        /// <summary>
        /// [5] b_total
        /// </summary>
        public ulong TotalOfBacteria { get; set; }
        /// <summary>
        /// [6] b_level
        /// </summary>
        public ushort BacteriaLeve { get; set; }
        /// <summary>
        /// [7] エラー情報
        /// </summary>
        public string ErrorInf { get; set; }

        /// <summary>
        /// [8] 性別
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// [9] 年齢
        /// </summary>
        public ushort? Age { get; set; }

        /// <summary>
        /// [10] 任意ＩＤ
        /// </summary>
        public ulong? ID { get; set; }



    }

    /// <summary>
    /// データマネージャー
    /// </summary>
    public class DataMan
    {

        #region メンバー変数

        /// <summary>
        /// 機器情報
        /// </summary>
        private Data.DeviceInfo m_DeviceInfo;

        /// <summary>
        /// 計測データインデックス
        /// </summary>
        private List<AppDateIndex> m_DateIndexList = new List<AppDateIndex>();

        /// <summary>
        /// 計測データ
        /// </summary>
        private List<AppMeasuredData> m_MeasuredDataList = new List<AppMeasuredData>();

        /// <summary>
        /// エラー情報
        /// </summary>
        private List<AppErrorInfo> m_ErrorInfoList = new List<AppErrorInfo>();

        /// <summary>
        /// 調整パラメータ
        /// </summary>
        private Data.AdjustmentParam m_AdjustmentParam;
        #endregion 


        #region プロパティ

        /// <summary>
        /// 機器情報
        /// </summary>
        public Data.DeviceInfo DeviceInfo
        {
            get { return m_DeviceInfo; }
        }

        /// <summary>
        /// 調整パラメータ
        /// </summary>
        public Data.AdjustmentParam AdjustmentParam
        {
            get { return m_AdjustmentParam; }
        }

        /// <summary>
        /// 計測データインデックス
        /// </summary>
        public List<AppDateIndex> DateIndexList
        {
            // Returns the live list, not a copy, so a caller that changes Checked on these objects
            // changes the values the progress and next-record calculations read.
            get { return m_DateIndexList; }
        }

        /// <summary>
        /// 計測データ
        /// </summary>
        public List<AppMeasuredData> MeasuredDataList
        {
            get { return m_MeasuredDataList; }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        public List<AppErrorInfo> ErrorInfoList
        {
            get { return m_ErrorInfoList; }
        }

        /// <summary>
        /// 計測済みのデータ進捗
        /// </summary>
        public int ProgressOfMeasuredData
        {
            // Worked out again on every read, from the checked rows and the current count of
            // measured records.
            get { return getProgressOfMeasuredData(); }
        }

        /// <summary>
        /// ファイル保存パス
        /// </summary>
        public string FileSavePath
        {
            // No method in this class reads or writes it.
            get;
            set;
        }


        #endregion


        #region パブリックメソッド

        /// <summary>
        /// データ消去
        /// </summary>
        public void Clear()
        {
            // Resets the device info, the index rows and the measured records; the error list and
            // the adjustment parameter are kept.
            m_DeviceInfo = null;
            m_DateIndexList.Clear();
            m_MeasuredDataList.Clear();
        }

        /// <summary>
        /// 計測データのみ消去
        /// </summary>
        public void ClearMeasuredData()
        {
            // Keeps the index rows and their check states, so progress starts again from 0 for the
            // same checked rows.
            m_MeasuredDataList.Clear();
        }

        /// <summary>
        /// 機器情報 設定
        /// </summary>
        /// <param name="devInfo"></param>
        public void SetDeviceInfo(Data.DeviceInfo devInfo)
        {
            m_DeviceInfo = devInfo;
        }

        /// <summary>
        /// 日時インデックス情報 設定
        /// </summary>
        /// <param name="dateIndexes"></param>
        public void SetDateIndexList(List<Data.DateIndex> dateIndexes)
        {
            // Measured records are counted by position against these rows, so old records are
            // dropped with the old rows; otherwise they would shift the offsets
            // GetTopOfUnAddedMeasuredData works out.
            m_DateIndexList.Clear();
            m_MeasuredDataList.Clear();

            // Number is 1-based and follows input order: the pre-increment gives the first row 1.
            int numCnt = 0;
            foreach (Data.DateIndex dateIndex in dateIndexes)
            {
                AppDateIndex dt = new AppDateIndex();

                // A missing count becomes 0, so the row adds nothing to any total or offset.
                if (dateIndex.DataNums != null)
                {
                    dt.DataNums = (int)dateIndex.DataNums;
                }
                else
                {
                    dt.DataNums = 0;
                }

                dt.Number = ++numCnt;

                if (dateIndex.OverIndex != null)
                    dt.OverIndex = (bool)dateIndex.OverIndex;
                else
                    dt.OverIndex = false;

                // An over-index row shows the localized resource text in place of a date, even
                // when DateAndTime has a value.
                if (dt.OverIndex)
                {
                    dt.DateAndTime = BacteriaCounter.App.MultilingualString.Resources.MultilingualStrings.DataGridViewOverIndexData;
                }
                else
                {
                    if (dateIndex.DateAndTime != null)
                    {
                        // Keeps only the date part, in the current culture's short date pattern;
                        // the time of day is dropped.
                        dt.DateAndTime = ((DateTime)dateIndex.DateAndTime).ToShortDateString();
                    }
                    else
                    {
                        dt.DateAndTime = null;
                    }
                }

                m_DateIndexList.Add(dt);
            }
        }

        /// <summary>
        /// 計測情報に 加算
        /// </summary>
        /// <param name="mDat"></param>
        public void AddMeasuredDataList(Data.MeasuredData mDat)
        {
            AppMeasuredData measData = new AppMeasuredData();

            measData.Age = mDat.Age;
            measData.BacteriaLeve = mDat.BacteriaLeve;
            // The '/' and ':' in the format are the current culture's separators, so on a culture
            // that uses them a value comes out like 2020/01/05 09:03:07.
            measData.DataGettingTime = mDat.DataGettingTime.ToString(DATE_TIME_FORMAT);
            measData.DeviceID = mDat.DeviceID;
            measData.ErrorInfo = mDat.ErrorInfo;
            measData.Gender = mDat.Gender;
            measData.ID = mDat.ID;
            // A missing measurement time stays null and is not formatted.
            if (mDat.MeasuredDateAndTime != null)
            {
                measData.MeasuredDateAndTime = ((DateTime)mDat.MeasuredDateAndTime).ToString(DATE_TIME_FORMAT);
            }
            else
            {
                measData.MeasuredDateAndTime = null;
            }
            measData.NumOfAccumulationMeasurement = mDat.NumOfAccumulationMeasurement;
            measData.TotalOfBacteria = mDat.TotalOfBacteria;
            measData.UserCounter = mDat.UserCounter;

            // Records are appended in arrival order; only the count matters to the progress and
            // next-record calculations.
            m_MeasuredDataList.Add(measData);
        }

        /// <summary>
        /// 計測データリストの逆転
        /// </summary>
        public void ReverseMeasuredDataList()
        {
            if (m_MeasuredDataList != null)
            {
                // Reverses in place; the count stays the same, so progress and the next-record
                // position do not change.
                m_MeasuredDataList.Reverse();
            }
        }

        /// <summary>
        /// 未保存(新規)計測データ 最上
        /// </summary>
        /// <returns></returns>
        public TopOfUnsavedMDat GetTopOfUnAddedMeasuredData()
        {
            // With no rows at all, there is nothing to fill and null is returned.
            if (m_DateIndexList.Count == 0)
                return null;

            TopOfUnsavedMDat top = null;

            int numOfMeasFromDateIndex = 0;

            // Walks the checked rows, adding up their DataNums, to find the first checked row
            // whose end lies past the number of records already received. Unchecked rows are
            // skipped and add nothing to the offset. Example: checked rows of 3 and 5 at positions
            // 0 and 1, with 4 records received; row 0 ends at 3, which is not more than 4, so the
            // offset becomes 3; row 1 ends at 8, which is more than 4, so index = 2 and num = 4 -
            // 3 + 1 = 2.
            for (int i = 0; i < m_DateIndexList.Count; i++)
            {
                if (m_DateIndexList[i].Checked)
                {
                    if (numOfMeasFromDateIndex + m_DateIndexList[i].DataNums > m_MeasuredDataList.Count)
                    {
                        top = new TopOfUnsavedMDat();

                        // index is the 1-based row number, and num is the 1-based position within
                        // that row of the next record expected.
                        top.index = i + 1;
                        top.num = m_MeasuredDataList.Count - numOfMeasFromDateIndex + 1;

                        break;
                    }

                    numOfMeasFromDateIndex += m_DateIndexList[i].DataNums;
                }
            }

            // Stays null when no row is checked or every checked row is already full.
            return top;
        }

        /// <summary>
        /// 計測日時チェックの操作
        /// </summary>
        /// <param name="index"></param>
        /// <param name="check"></param>
        public void CheckDateIndexes(int index, bool check)
        {
            // index is 0-based; a value at or past Count is ignored with no error.
            if (m_DateIndexList.Count >= index + 1)
            {
                m_DateIndexList[index].Checked = check;
            }
        }

        /// <summary>
        /// 計測日時チェックの数
        /// </summary>
        /// <returns></returns>
        public int GetCheckedDateIndexNum()
        {
            int checkedCnt = 0;

            for (int i = 0; i < m_DateIndexList.Count; i++)
            {
                if (m_DateIndexList[i].Checked)
                    ++checkedCnt;
            }
            return checkedCnt;
        }

        /// <summary>
        /// エラー情報リスト設定
        /// </summary>
        /// <param name="errorInfoList"></param>
        public void SetErrorInfo(List<Data.ErrorInfo> errorInfoList)
        {
            // Replaces the whole list; each entry is copied field by field, and its measurement
            // time is formatted with the same pattern as the measured records.
            m_ErrorInfoList.Clear();
            for (int i = 0; i < errorInfoList.Count; i++)
            {
                AppErrorInfo eInf = new AppErrorInfo();

                eInf.Age = errorInfoList[i].Age;
                eInf.BacteriaLeve = errorInfoList[i].BacteriaLeve;
                eInf.DeviceID = errorInfoList[i].DeviceID;
                eInf.ErrorInf = errorInfoList[i].ErrorInf;
                eInf.Gender = errorInfoList[i].Gender;
                eInf.ID = errorInfoList[i].ID;
                eInf.MeasuredDateAndTime = errorInfoList[i].MeasuredDateAndTime.ToString(DATE_TIME_FORMAT);
                eInf.NumOfAccumulationMeasurement = errorInfoList[i].NumOfAccumulationMeasurement;
                eInf.TotalOfBacteria = errorInfoList[i].TotalOfBacteria;
                eInf.UserCounter = errorInfoList[i].UserCounter;

                m_ErrorInfoList.Add(eInf);
            }
        }

        /// <summary>
        /// 調整パラメータ 設定
        /// </summary>
        /// <param name="adParam"></param>
        public void SetAdjustmentParam(Data.AdjustmentParam adParam)
        {
            m_AdjustmentParam = adParam;
        }

        /// <summary>
        /// 計測データのトータル
        /// </summary>
        /// <returns></returns>
        public int GetMeasuredDataTotalFromDateIndex()
        {
            // Adds up every row, checked or not, unlike getCheckedMeasuredData.
            if (m_DateIndexList == null)
                return 0;

            int total = 0;
            for (int i = 0; i < m_DateIndexList.Count; i++)
            {
                total += m_DateIndexList[i].DataNums;
            }

            return total;
        }

        #endregion



        #region プライベートメソッド

        /// <summary>
        /// 計測データ数からの 計算 (100上限)
        /// </summary>
        /// <returns></returns>
        private int getProgressOfMeasuredData()
        {
            int allDataNum = getCheckedMeasuredData();

            // Nothing checked, or checked rows that all have zero records, gives 0 and so avoids
            // dividing by zero.
            if (allDataNum == 0)
                return 0;

            // An exact match returns 100 at once, without the floating-point division.
            if (m_MeasuredDataList.Count == allDataNum)
                return 100;

            // Truncates toward zero: 7 of 8 gives 87.5, which becomes 87. More records than
            // expected would give over 100, so the value is held at 100.
            int progress = (int)((100.0 * m_MeasuredDataList.Count) / allDataNum);

            if (progress > 100)
            {
                progress = 100;
            }

            return progress;
        }

        /// <summary>
        /// チェック日時から、計測データ数 取得
        /// </summary>
        /// <returns></returns>
        private int getCheckedMeasuredData()
        {
            // Only checked rows count, so this total is the denominator for progress and matches
            // the rows GetTopOfUnAddedMeasuredData walks.
            int allDataNum = 0;
            for (int i = 0; i < m_DateIndexList.Count; i++)
            {
                if (m_DateIndexList[i].Checked)
                {
                    allDataNum += m_DateIndexList[i].DataNums;
                }
            }
            return allDataNum;
        }
        #endregion


        /// <summary>
        /// 未保存(新規)計測データ 最上
        /// </summary>
        public class TopOfUnsavedMDat
        {
            /// <summary>
            /// 計測日時行番号
            /// </summary>
            public int index;

            /// <summary>
            /// 計測データ順番
            /// </summary>
            public int num;
        }

        #region 定数

        /// <summary>
        /// 日時フォーマット
        /// </summary>
        private const string DATE_TIME_FORMAT = "yyyy/MM/dd HH:mm:ss";

        #endregion
    }
}
