/*
 * Holds a two-column table that the GetData command builds afresh and the Cancel command rolls
 * back to its last accepted state.
 */
using System.Data;
using GalaSoft.MvvmLight.Command;

namespace CellIssues.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        private DataTable _testData;

        public DataTable TestData
        {
            get => _testData;
            // Set raises a change notice, so bindings pick up each new table GetData assigns.
            set => Set(() => TestData, ref _testData, value);
        }

        public RelayCommand OnCancel { get; set; }

        public RelayCommand OnGetData { get; set; }

        public MainViewModel()
        {
            OnCancel = new RelayCommand(Cancel);
            OnGetData = new RelayCommand(GetData);
        }

        private void GetData()
        {
            TestData = new DataTable();
            DataColumn col1 = new DataColumn("ID", typeof(int));
            DataColumn col2 = new DataColumn("Value", typeof(int));

            TestData.Columns.Add(col1);
            TestData.Columns.Add(col2);

            DataRow row1 = TestData.NewRow();
            row1["ID"] = 1;
            row1["Value"] = 0;
            DataRow row2 = TestData.NewRow();
            row2["ID"] = 2;
            row2["Value"] = 0;

            TestData.Rows.Add(row1);
            TestData.Rows.Add(row2);
            // The key adds a unique constraint, so a repeated ID would throw.
            TestData.PrimaryKey = new DataColumn[] { TestData.Columns["ID"] };
            // Marks both rows Unchanged, so Cancel undoes only later edits, returning each Value
            // to 0.
            TestData.AcceptChanges();
        }

        private void Cancel()
        {
            // Does nothing before GetData runs, while TestData is null.
            TestData?.RejectChanges();
        }
    }
}
