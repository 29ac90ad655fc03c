/*
 * Fills a tree view with a fixed hierarchy of items whose checked state is true, false or null,
 * and maps that state to a toggle state and back. Window1 assigns a nested collection of
 * MyViewModel objects as the tree's items source. CheckStateConverter turns true, false and null
 * into On, Off and Indeterminate, and turns toggle states back for two-way use. MyViewModel raises
 * PropertyChanged only when Title or IsChecked actually changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Automation;
using System.Globalization;
namespace TreeViewTriStateBinding
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
        
            this.InitializeComponent();
            
            // Insert code required on object creation below this point.
            
            //configure the data
            this.treeView.ItemsSource = new ObservableCollection<MyViewModel>
            {
                new MyViewModel
                {
                    // Item 1 leaves IsChecked unset, so it starts as null (Indeterminate) while
                    // its children are one checked and one unchecked; nothing in the view model
                    // derives a parent's state from its children.
                    Title = "Item 1",
                    Children =
                    {
                        new MyViewModel{ Title = "Child 1", IsChecked = true },
                        new MyViewModel{ Title = "Child 2", IsChecked = false }
                    },
                },
                new MyViewModel
                {
                    Title = "Item 2",
                    Children =
                    {
                        new MyViewModel{ Title = "Child 3", IsChecked = true },
                        new MyViewModel
                        {
                         Title = "Child 4",
                         IsChecked = null,
                         Children =
                         {
                            new MyViewModel{ Title = "GrandChild 1", IsChecked = false },
                            new MyViewModel{ Title = "GrandChild 2", IsChecked = true }                         
                         }
                        },
                    }
                },
                 new MyViewModel
                {
                    Title = "Item 3",
                        Children =
                    {
                        new MyViewModel{Title="Child 5", IsChecked=true},
                        new MyViewModel{Title="Child 6", IsChecked=true},

                    },
                    IsChecked = true,
                }
            };
        }
    }

    public class CheckStateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing accepts a boxed bool or null; any other value throws an
            // InvalidCastException.
            bool? isChecked = (bool?)value;
            if (!isChecked.HasValue)
            {
                return ToggleState.Indeterminate;
            }
            else if (isChecked.Value)
            {
                return ToggleState.On;
            }
            else
            {
                return ToggleState.Off;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((ToggleState)value)
            {
                case ToggleState.Off:
                    return false;
                case ToggleState.On:
                    return true;
                // Indeterminate, and any state other than Off or On, yields null, matching
                // Convert's mapping of null.
                default:
                    return null;
            }
        }
    }

    public class MyViewModel : INotifyPropertyChanged
    {
        private bool? isChecked;
        private string title;

        //simple demo viewmodel
        //(don't re-use these simple view model implementations in real applications)
        public MyViewModel()
        {
            // The list must exist before object initializers run, because the Children = { ... }
            // syntax adds to the existing list rather than assigning a new one; without it those
            // initializers would throw a NullReferenceException.
            this.Children = new ObservableCollection<object>();
        }

        public IList Children { get; set; }

        public bool? IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so setting null on an
                // already-null item raises no event.
                if (this.isChecked != value)
                {
                    this.isChecked = value;
                    this.OnPropertyChanged("IsChecked");
                }
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                if (this.title != value)
                {
                    this.title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public override string ToString()
        {
            // A null title gives just "VM ", since string concatenation treats null as empty.
            return "VM " + title;
        }
    }
}
