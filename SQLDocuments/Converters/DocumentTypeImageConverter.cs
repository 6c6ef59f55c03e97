/*
 * Turns a bound file name into an icon image path, choosing the icon from the name's extension.
 */
using System.Globalization;
using System.Windows.Data;

namespace SQLDocuments.Converters
{
    public class DocumentTypeImageConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // This is a component path into the SQLDocuments assembly's images. pdf.png is the
            // default for null values and unrecognised extensions.
            string path = "/SQLDocuments;Component/Assets/Images/";
            string file = "pdf.png";

            if (value != null)
            {
                // Lowercasing makes the match case-insensitive, so "Scan.JPG" becomes "scan.jpg"
                // and gets image.png.
                string document = value.ToString().ToLower();
                // Only the ending is tested, so "report.pdf.txt" gets text.png.
                if (document.EndsWith(".png") || document.EndsWith(".tiff") || document.EndsWith(".tif") || document.EndsWith(".jpg") ||
                    document.EndsWith(".jpeg"))
                {
                    file = "image.png";
                }
                else if (document.EndsWith(".doc") || document.EndsWith(".docx"))
                {
                    file = "word.png";
                }
                else if (document.EndsWith(".xls") || document.EndsWith(".xlsx"))
                {
                    file = "excel.png";
                }
                else if (document.EndsWith(".pdf"))
                {
                    file = "pdf.png";
                }
                else if (document.EndsWith(".msg"))
                {
                    file = "email.png";
                }
                else if (document.EndsWith(".txt"))
                {
                    file = "text.png";
                }
            }

            return path + file;
        }

        /// <summary>
        /// Returns the input unchanged, so an icon path is never mapped back to a file name.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
