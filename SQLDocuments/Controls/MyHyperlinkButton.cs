/*
 * Hyperlink button built from a URI string that opens its target in a new window and can be
 * clicked from code.
 */
using System;
using System.Windows.Controls;

namespace SQLDocuments.Controls
{
    public class MyHyperlinkButton : HyperlinkButton
    {
        public MyHyperlinkButton(string navigateUri) : base()
        {
            this.NavigateUri = new Uri(navigateUri);
            this.TargetName = "_blank";
        }
        public void ClickMe()
        {
            base.OnClick();
        }
    }
}
