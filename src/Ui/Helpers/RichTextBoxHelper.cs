/*
 * Implements an attached string property that carries RTF text into a RichTextBox. Setting the
 * property, in code or through a binding that is two-way by default, runs the change callback. The
 * callback rebuilds the box's content from the new string. Targets that are not RichTextBox
 * instances are ignored.
 */
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Bootstrapper.UI.Helpers;
public class RichTextBoxHelper : DependencyObject
{
    public static readonly DependencyProperty DocumentContentProperty =
        DependencyProperty.RegisterAttached(
            "DocumentContent",
            typeof(string),
            typeof(RichTextBoxHelper),
            new FrameworkPropertyMetadata
            {
                BindsTwoWayByDefault = true,
                PropertyChangedCallback = (obj, e) =>
                {
                    if (obj is not RichTextBox richTextBox) return;

                    // The value is read back through the getter, which gives the same value as
                    // e.NewValue at this point.
                    var content = GetDocumentContent(richTextBox);
                    FlowDocument document = new();
                    
                    // Null or empty text clears the box by giving it a fresh, blank FlowDocument.
                    if (string.IsNullOrEmpty(content))
                    {
                        richTextBox.Document = document;
                        return;
                    }

                    using MemoryStream stream = new(Encoding.UTF8.GetBytes(content));

                    stream.Position = 0;
                    // Selecting everything first makes Load replace the whole current content
                    // instead of inserting at the caret.
                    richTextBox.SelectAll();
                    // The text is encoded as UTF-8 bytes and parsed as RTF.
                    richTextBox.Selection.Load(stream, DataFormats.Rtf);
                }
            });

    public static string GetDocumentContent(DependencyObject obj) =>
        (string)obj.GetValue(DocumentContentProperty);

    public static void SetDocumentContent(DependencyObject obj, string value) =>
        obj.SetValue(DocumentContentProperty, value);
}
