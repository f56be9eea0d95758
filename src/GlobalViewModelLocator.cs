namespace InternetResumeSearch2._1
{
    using System.Collections.Concurrent;

    /// <summary>
    /// A single MainViewModel instance is held statically, so every locator instance shares it.
    /// </summary>
    public class GlobalViewModelLocator
    {

        private static MainViewModel _mainViewModel;

        public static MainViewModel MainViewModelStatic
        {
            get
            {
                // This lazy creation is not locked, so two threads reaching it together could each
                // build a separate instance.
                if (_mainViewModel == null)
                {
                    CreateMainViewModel();
                }

                return _mainViewModel;
            }
        }

        /// <summary>
        /// Gets the Main property.
        /// </summary>
        public MainViewModel Main
        {
            get
            {
                return GlobalViewModelLocator.MainViewModelStatic;
            }
        }

        /// <summary>
        /// Provides a deterministic way to create the Main property.
        /// </summary>
        public static void CreateMainViewModel()
        {
            if (_mainViewModel == null)
            {
                _mainViewModel = new MainViewModel();
            }
        }

        /// <summary>
        /// Provides a deterministic way to delete the Main property.
        /// </summary>
        public static void ClearMain()
        {
            // Callers must check for null first, because this throws when no view model exists;
            // Cleanup does that check.
            _mainViewModel.Cleanup();
            _mainViewModel = null;
        }

        /// <summary>
        /// Cleans up all the resources.
        /// </summary>
        public static void Cleanup()
        {
            if (_mainViewModel != null)
            {
                ClearMain();
            }
        }
    }
}
