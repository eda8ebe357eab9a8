// Stand-in for DevExpress.XtraRichEdit: a document model that reads RTF and gives its plain text.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Model
{
    /// <summary>A rich-edit document, kept as the plain text of the RTF it was given.</summary>
    public class DocumentModel
    {
        internal string Rtf { get; set; } = string.Empty;

        internal string PlainText { get; set; } = string.Empty;
    }
}

namespace DevExpress.XtraRichEdit.API.Internal
{
    using DevExpress.XtraRichEdit.Model;

    public class InternalAPI
    {
        private readonly DocumentModel document;

        public InternalAPI(DocumentModel documentModel)
        {
            document = documentModel;
        }

        /// <summary>The document's RTF; setting it reads its text through a WinForms RichTextBox.</summary>
        public string RtfText
        {
            get { return document.Rtf; }
            set
            {
                document.Rtf = value ?? string.Empty;
                using (var box = new RichTextBox { Rtf = document.Rtf }) document.PlainText = box.Text;
            }
        }

        public string GetDocumentPlainTextContent()
        {
            return document.PlainText;
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}
