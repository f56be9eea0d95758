/*
 * Exposes a bindable number and text; each setter stores the value, then raises PropertyChanged
 * with the property's name, even if unchanged.
 */
namespace InternetResumeSearch2._1
{
    using GalaSoft.MvvmLight;

    public class MainViewModel : ViewModelBase
    {
        private double _value;

        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // This string must match the property name exactly, or bound views will not
                // refresh.
                RaisePropertyChanged("Value");
            }
        }

        private string _text;

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                RaisePropertyChanged("Text");
            }
        }

        /// <summary>
        /// Initializes a new instance of the MainViewModel class.
        /// </summary>
        public MainViewModel()
        {
        }
    }
}
