/*
 * Checks what a new MainPageViewModel holds and how it reports list changes. The first test reads
 * the lists the constructor fills, and the second subscribes to PropertyChanged before replacing
 * both lists.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xunit;

namespace ViewModelTest_combo.Tests
{
    public class MainPageViewModelTests
    {
        [Fact]
        public void NewViewModelHoldsRecordsWhoseNumbersHaveComboLabels()
        {
            var viewModel = new MainPageViewModel();

            Assert.Equal(new[] { "Name1", "Name2" }, viewModel.DummyDataList.Select(d => d.Name));
            Assert.Equal(new[] { "One", "Two" }, viewModel.ComboItemList.Select(c => c.DisplayValue));
            // Assert.Single fails on zero or on several matches, so each record's Number must map
            // to exactly one combo item Value.
            Assert.All(viewModel.DummyDataList, d => Assert.Single(viewModel.ComboItemList, c => c.Value == d.Number));
        }

        [Fact]
        public void ReplacingListsRaisesPropertyChangedWithTheirNames()
        {
            var viewModel = new MainPageViewModel();
            var raised = new List<string>();
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            viewModel.ComboItemList = new ObservableCollection<LISComboItem>();
            viewModel.DummyDataList = new ObservableCollection<LISDummyData>();

            // The comparison is ordered and exact, so a missing, extra or reordered notification
            // fails.
            Assert.Equal(new[] { "ComboItemList", "DummyDataList" }, raised);
        }
    }
}
