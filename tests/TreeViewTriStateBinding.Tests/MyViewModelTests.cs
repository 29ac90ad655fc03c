using System.Collections.Generic;
using Xunit;

namespace TreeViewTriStateBinding.Tests
{
    public class MyViewModelTests
    {
        // The tree's two-way binding rests on one PropertyChanged per new value and none per
        // repeated value.
        [Fact]
        public void RaisesPropertyChangedOnlyWhenAValueChanges()
        {
            var viewModel = new MyViewModel();
            var raised = new List<string>();
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            viewModel.IsChecked = true;
            viewModel.IsChecked = true;
            viewModel.IsChecked = null;
            viewModel.Title = "Item 1";
            viewModel.Title = "Item 1";

            Assert.Equal(new[] { "IsChecked", "IsChecked", "Title" }, raised);
        }
    }
}
