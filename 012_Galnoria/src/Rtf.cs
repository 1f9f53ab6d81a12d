/*
 * A File that moves RTF between a WPF TextRange and the file on disk. Load reads only an existing
 * file and ignores any failure while loading. Write replaces the file with the range's content,
 * and the string overload first wraps plain text in a TextBlock.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Galnoria
{
    public class Rtf : File
    {
        private static string dataFormat = DataFormats.Rtf;

        public Rtf() : base() { }

        public Rtf(string FullName) : base(FullName) { }

        public Rtf(_Element element) : base(element) { }

        public void Load(TextRange range)
        {
            if (Exists)
            {
                try
                {
                    // Loads only when the range accepts the RTF format, and any exception is
                    // swallowed.
                    if (range.CanLoad(dataFormat))
                        range.Load(Stream.Stream, dataFormat);
                }
                catch { }
            }
        }

        public void Write(TextRange range)
        {
            // Stream is the file's read-only reader stream, so the RTF goes to a new file stream.
            if (range.CanSave(dataFormat))
                using (var stream = System.IO.File.Create(Full_Name)) range.Save(stream, dataFormat);
        }

        public void Write(string text)
        {
            // The TextBlock only supplies a range over the text and is never shown.
            TextBlock txtblk = new TextBlock();
            txtblk.Text = text;
            
            Write(new TextRange(txtblk.ContentStart, txtblk.ContentEnd));
        }
    }
}
