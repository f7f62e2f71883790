using System.Windows;
using Microsoft.Phone.Controls;

namespace Shoe_Size_Converter
{
    public partial class App : Application
    {
        private static MainViewModel viewModel = null;

        /// <summary>
        /// The view model that the pages bind against, created on first use and shared for the
        /// app's life.
        /// </summary>
        public static MainViewModel ViewModel
        {
            get
            {
                if (viewModel == null)
                    viewModel = new MainViewModel();
                return viewModel;
            }
        }

        /// <summary>
        /// The frame that the phone navigates to the app's pages.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        // Constructor
        public App()
        {
            RootFrame = new PhoneApplicationFrame();
        }
    }
}
