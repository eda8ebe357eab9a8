using System.Drawing.Imaging;

namespace CalvaRio.Reports
{
    /// <summary>
    /// Selects the output format when a report is exported; only PDF and RTF exist.
    /// </summary>
    public enum ExportFormat
    {	
        Pdf,
		Rtf 		
	}
}
