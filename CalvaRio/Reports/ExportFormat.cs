/*
 * Two export formats, whose implicit values make Pdf 0 and Rtf 1.
 */
using System.Drawing.Imaging;
using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace CalvaRio.Reports
{
    public enum ExportFormat
    {	
        Pdf,
		Rtf 		
	}
}
