/*
 * Exercises DataMan through its public members: replacing the day index list, finding where a
 * partial read resumes, progress percentages and totals, and the formatting of added records.
 * Small helpers build days and records so that each expected count can be traced by hand.
 */
using System;
using System.Collections.Generic;
using App.DataManager;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// DataMan's rules: the index list from the device days, where reading resumes, progress and
    /// totals.
    /// </summary>
    public class DataManTests
    {
        private static Data.DateIndex day(bool? over, DateTime? date, int? nums)
        {
            return new Data.DateIndex { OverIndex = over, DateAndTime = date, DataNums = nums };
        }

        /// <summary>
        /// Every day gets the same date and no over-index flag, so days differ only in their record
        /// counts.
        /// </summary>
        private static DataMan withDays(params int[] counts)
        {
            DataMan man = new DataMan();
            List<Data.DateIndex> days = new List<Data.DateIndex>();
            foreach (int count in counts)
            {
                days.Add(day(false, new DateTime(2026, 1, 1), count));
            }
            man.SetDateIndexList(days);
            return man;
        }

        private static void addRecords(DataMan man, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // The record index is used as the seconds field, giving increasing times; a count
                // of 60 or more would make the DateTime constructor throw.
                man.AddMeasuredDataList(new Data.MeasuredData { MeasuredDateAndTime = new DateTime(2026, 1, 1, 9, 0, i) });
            }
        }

        [Fact]
        public void SetDateIndexList_NumbersRowsFromOne_MarksOverIndex_AndDropsReadRecords()
        {
            DataMan man = withDays(2);
            addRecords(man, 1);

            man.SetDateIndexList(new List<Data.DateIndex>
            {
                day(null, new DateTime(2026, 3, 4), null),
                day(true, new DateTime(2026, 3, 5), 7),
            });

            // Replacing the list discards records already read. A null count becomes 0 and a null
            // over flag false; the over-index row shows the localized over-index text instead of a
            // date and stays unchecked.
            Assert.Empty(man.MeasuredDataList);
            Assert.Equal(new[] { 1, 2 }, man.DateIndexList.ConvertAll(d => d.Number));
            Assert.Equal(0, man.DateIndexList[0].DataNums);
            Assert.False(man.DateIndexList[0].OverIndex);
            Assert.Equal(new DateTime(2026, 3, 4).ToShortDateString(), man.DateIndexList[0].DateAndTime);
            Assert.True(man.DateIndexList[1].OverIndex);
            Assert.Equal(BacteriaCounter.App.MultilingualString.Resources.MultilingualStrings.DataGridViewOverIndexData, man.DateIndexList[1].DateAndTime);
            Assert.False(man.DateIndexList[1].Checked);
        }

        [Fact]
        public void GetTopOfUnAddedMeasuredData_ResumesInTheFirstCheckedDayNotFullyRead()
        {
            DataMan man = withDays(4, 3, 5);
            // With no day checked there is nothing to resume.
            Assert.Null(man.GetTopOfUnAddedMeasuredData());

            man.CheckDateIndexes(1, true);
            man.CheckDateIndexes(2, true);
            // Index 9 is past the three days, and the test expects it to be ignored without an
            // exception; these indexes are zero-based while Number starts at 1.
            man.CheckDateIndexes(9, true);
            addRecords(man, 4);

            DataMan.TopOfUnsavedMDat top = man.GetTopOfUnAddedMeasuredData();
            // The checked days hold 3 and 5 records; 4 read fill the first and one of the second,
            // so reading resumes in the day numbered 3 at its record 2.
            Assert.Equal(3, top.index);
            Assert.Equal(2, top.num);

            addRecords(man, 4);
            // 8 records read equals 3 + 5, so every checked day is complete.
            Assert.Null(man.GetTopOfUnAddedMeasuredData());
            Assert.Null(new DataMan().GetTopOfUnAddedMeasuredData());
        }

        [Fact]
        public void Progress_CountsCheckedDaysOnly_TruncatesAndCapsAt100_TotalCountsAllDays()
        {
            DataMan man = withDays(3, 10);
            Assert.Equal(0, man.ProgressOfMeasuredData);
            Assert.Equal(13, man.GetMeasuredDataTotalFromDateIndex());

            man.CheckDateIndexes(0, true);
            Assert.Equal(1, man.GetCheckedDateIndexNum());
            addRecords(man, 2);
            // Only the checked day of 3 counts: 2 of 3 is 66.6 and truncates to 66; 3 gives 100,
            // and 5 would give 166 but is held at 100. The total still sums both days, 3 + 10 =
            // 13.
            Assert.Equal(66, man.ProgressOfMeasuredData);
            addRecords(man, 1);
            Assert.Equal(100, man.ProgressOfMeasuredData);
            addRecords(man, 2);
            Assert.Equal(100, man.ProgressOfMeasuredData);

            man.ClearMeasuredData();
            // Clearing records resets progress but keeps the day checked.
            Assert.Equal(0, man.ProgressOfMeasuredData);
            Assert.Equal(1, man.GetCheckedDateIndexNum());
        }

        [Fact]
        public void AddMeasuredDataList_FormatsDates_AndReverseRestoresTimeOrder()
        {
            DataMan man = withDays(2);
            man.AddMeasuredDataList(new Data.MeasuredData { MeasuredDateAndTime = null, DataGettingTime = new DateTime(2026, 2, 3, 4, 5, 6) });
            addRecords(man, 1);

            // A null measurement time stays null instead of becoming formatted text.
            Assert.Null(man.MeasuredDataList[0].MeasuredDateAndTime);
            Assert.Equal(new DateTime(2026, 2, 3, 4, 5, 6).ToString("yyyy/MM/dd HH:mm:ss"), man.MeasuredDataList[0].DataGettingTime);
            man.ReverseMeasuredDataList();
            // After reversing, the record added last comes first.
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0).ToString("yyyy/MM/dd HH:mm:ss"), man.MeasuredDataList[0].MeasuredDateAndTime);
        }
    }
}
