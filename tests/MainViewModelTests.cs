/*
 * Tests the view model's two commands, each on a fresh MainViewModel driven only through
 * Execute(null) and read back through TestData. Loading must raise a TestData change notification
 * and give two rows keyed by ID; cancel must do nothing before a load and revert an edit after
 * one.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CellIssues.ViewModel;
using Xunit;

namespace CellIssues.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void GetDataLoadsTwoKeyedRowsAndNotifiesTheGrid()
        {
            var viewModel = new MainViewModel();
            var changed = new List<string>();
            // Subscribing before Execute lets the notification raised during loading be recorded.
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            viewModel.OnGetData.Execute(null);

            Assert.Contains(nameof(MainViewModel.TestData), changed);
            Assert.Collection(viewModel.TestData.Rows.Cast<DataRow>(),
                row => { Assert.Equal(1, row["ID"]); Assert.Equal(0, row["Value"]); },
                row => { Assert.Equal(2, row["ID"]); Assert.Equal(0, row["Value"]); });
            // Rows.Find(2) in the cancel test depends on this key being exactly the ID column.
            Assert.Equal(new[] { viewModel.TestData.Columns["ID"] }, viewModel.TestData.PrimaryKey);
        }

        [Fact]
        public void CancelRestoresTheLoadedValuesAndDoesNothingBeforeALoad()
        {
            var viewModel = new MainViewModel();
            viewModel.OnCancel.Execute(null);
            Assert.Null(viewModel.TestData);

            viewModel.OnGetData.Execute(null);
            // Rows[1] holds ID 2, so the Find(2) lookup below reads this edited row back.
            viewModel.TestData.Rows[1]["Value"] = 5;
            viewModel.OnCancel.Execute(null);

            Assert.Equal(2, viewModel.TestData.Rows.Count);
            Assert.Equal(0, viewModel.TestData.Rows.Find(2)["Value"]);
        }
    }
}
