/*
 * Supplies two observable lists for binding: sample data rows and the choices a combo box can
 * show. The constructor fills both with fixed items through the property setters. Each setter
 * raises PropertyChanged with its property's name, so bound views reload whenever a whole list is
 * replaced.
 */
using System;
using System.Collections.ObjectModel;

using System.ComponentModel;

namespace ViewModelTest_combo
{
    public class MainPageViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<LISDummyData> m_DummyData = null;
        private ObservableCollection<LISComboItem> m_ComboItems = null;

        public event PropertyChangedEventHandler PropertyChanged;

        public MainPageViewModel()
        {
            // No handler is attached yet during construction, so these notifications reach nobody;
            // views read the lists when they bind.
            ComboItemList = GetComboItems();
            DummyDataList = GetData();
        }

        private ObservableCollection<LISDummyData> GetData()
        {
            // DateTime.Now is read separately for each row, so the two dates can differ slightly.
            return new ObservableCollection<LISDummyData>()
            {
                new LISDummyData(){ Date= DateTime.Now, Flag=true,  Name="Name1",Number=1 },
                new LISDummyData(){ Date= DateTime.Now, Flag=true,  Name="Name2",Number=2 }
            };
        }
        private ObservableCollection<LISComboItem> GetComboItems()
        {
            // Values 1 and 2 match the Number of the two sample rows.
            return new ObservableCollection<LISComboItem>()
            {
               new LISComboItem { DisplayValue="One", Value=1},
               new LISComboItem { DisplayValue="Two", Value=2}

            };
        }
        public ObservableCollection<LISDummyData> DummyDataList
        {
            get
            {
                return this.m_DummyData;
            }
            set
            {
                this.m_DummyData = value;
                this.OnPropertyChanged("DummyDataList");
            }
        }
        public ObservableCollection<LISComboItem> ComboItemList
        {
            get
            {
                return m_ComboItems;
            }
            set
            {
                m_ComboItems = value;
                this.OnPropertyChanged("ComboItemList");
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached; the name passed in must match the property
        /// name exactly, as both setters do.
        /// </summary>
        protected virtual void OnPropertyChanged(string PropertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

    }
}
