/*
 * Pairs an integer Value with a DisplayValue string, both plain get/set properties that raise no
 * change notifications.
 */
namespace ViewModelTest_combo
{
    public class LISComboItem
    {
        private int _value;
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _displayValue;
        public string DisplayValue
        {
            get { return _displayValue; }
            set { _displayValue = value; }
        }


    }
}
