using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace SQLDocuments
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to a page.  Ensures the page being navigated to 
        // is visually indicated as such in the navigation links.
        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
            foreach (UIElement child in LinksStackPanel.Children)
            {
                HyperlinkButton hb = child as HyperlinkButton;
                if (hb != null && hb.NavigateUri != null)
                {

                    if (hb.NavigateUri.ToString().Equals(e.Uri.ToString()))
                    {
                        VisualStateManager.GoToState(hb, "ActiveLink", true);
                    }
                    else
                    {
                        VisualStateManager.GoToState(hb, "InactiveLink", true);
                    }
                }
            }
        }

        // Executes if a page request fails.
        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Prevent default navigation
            e.Handled = true;

            // Show an error
            ErrorWindow errorWindow = new ErrorWindow(e.Uri);
            errorWindow.Show();
        }
    }
}
