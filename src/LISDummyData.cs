/*
 * Carries one row of sample data (a name, a flag, a date and a number) as plain get/set
 * properties; since the class raises no change notifications, edits made to a row after binding
 * won't refresh bound views by themselves.
 */
using System;

namespace ViewModelTest_combo
{
    public class LISDummyData
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _flag;
        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private int _number;
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
    }
}
