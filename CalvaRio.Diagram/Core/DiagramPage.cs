/*
 * A WPF canvas that stands for one diagram page, backed by a PlanDataSet page row, and holds that
 * page's shapes and connections. On each render it reads the page size and margins from the row,
 * then draws margin guide lines and two grey bands: a 34-unit header and a 43-unit footer. GetAxes
 * uses the same figures to return axis positions for the outer margin box and for the inner area
 * between the bands. CreateThumbnail rasterises the canvas into a System.Drawing image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CalvaRio.Common;
using CalvaRio.Data;

namespace CalvaRio.Diagram.Core
{
    public class DiagramPage: Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Both lists start empty. The row is stored before any rendering, because OnRender and
        /// GetAxes read their geometry from it.
        /// </summary>
        public DiagramPage(PlanDataSet.DiagramPageRow dataPage)
        {
            Shapes = new List<DiagramShape>();
            Connections = new List<Connection>();
            DataPage = dataPage;
        }

        public PlanDataSet.DiagramPageRow DataPage { get; private set; }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            
            // Margins and size are read again from the row on every render, so edits to the row
            // show on the next redraw.
            double left = Utils.GetDouble(DataPage["MarginLeft"]);
            double top = Utils.GetDouble(DataPage["MarginTop"]);
            double right = Utils.GetDouble(DataPage["MarginRight"]);
            double bottom = Utils.GetDouble(DataPage["MarginBottom"]);
            double pageWidth = Utils.GetDouble(DataPage["Width"]);
            double pageHeight = Utils.GetDouble(DataPage["Height"]);

            Pen lpen = new Pen(new SolidColorBrush(Color.FromArgb(160, 72, 61, 139)), 1.0);
            // The header band sits inside the top margin and is 34 high. With Width 800 and left
            // and right margins of 20, it runs from x=20 and is 760 wide.
            dc.DrawRectangle(new SolidColorBrush(Colors.Gainsboro), null, new Rect(left, top, pageWidth - left - right, 34));
            // The footer band is 43 high and ends at the bottom margin. With Height 600 and a
            // bottom margin of 30, it spans y=527 to 570.
            dc.DrawRectangle(new SolidColorBrush(Colors.Gainsboro), null, new Rect(left, pageHeight - bottom - 43, pageWidth - left - right, 43));
            // Each guide line runs across the whole page, past the margins, so the lines cross at
            // the four margin corners.
            dc.DrawLine(lpen, new Point(left, 0), new Point(left, pageHeight));
            dc.DrawLine(lpen, new Point(0, top), new Point(pageWidth, top));
            dc.DrawLine(lpen, new Point(pageWidth - right, 0), new Point(pageWidth - right, pageHeight));
            dc.DrawLine(lpen, new Point(0, pageHeight - bottom), new Point(pageWidth, pageHeight - bottom));
        }
        
        public List<DiagramShape> Shapes
        {
            get;
            set;

        }

        public List<Connection> Connections { get; set; }

        public System.Drawing.Image CreateThumbnail(int width, int height)
        {
            // The bitmap is fixed at 96 DPI and the page is drawn at its own coordinates, not
            // scaled. Anything beyond width×height is left out of the image.
            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(this);

            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));

            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                encoder.Save(stream);
                stream.Flush();
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // A GDI+ bitmap loaded from a stream needs that stream for its whole life. Copying
                // it returns an image that still works after the stream is disposed.
                using (System.Drawing.Bitmap decoded = new System.Drawing.Bitmap(stream))
                {
                    return new System.Drawing.Bitmap(decoded);
                }
            }
        }

        /// <summary>
        /// The event is raised only when there are subscribers.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        public IEnumerable<DiagramAxis> GetAxes()
        {
            List<DiagramAxis> axes = new List<DiagramAxis>();
            double left = Utils.GetDouble(DataPage["MarginLeft"]);
            double top = Utils.GetDouble(DataPage["MarginTop"]);
            double right = Utils.GetDouble(DataPage["MarginRight"]);
            double bottom = Utils.GetDouble(DataPage["MarginBottom"]);
            double pageWidth = Utils.GetDouble(DataPage["Width"]);
            double pageHeight = Utils.GetDouble(DataPage["Height"]);

            // rect is the margin box. bounds is the same box with the header and footer bands
            // removed. With Height 600 and top and bottom margins of 30, bounds runs from y=64 to
            // 527, so its bottom meets the footer's top.
            Rect rect = new Rect(left, top, pageWidth - left - right, pageHeight - top - bottom);
            Rect bounds = new Rect(left, top + 34, pageWidth - left - right, pageHeight - top - bottom - 34 - 43);

            //outside
            axes.Add(new DiagramAxis() { Orientation = Orientation.Vertical, Direction = AxisDirection.Backward, Position = rect.Left });
            axes.Add(new DiagramAxis() { Orientation = Orientation.Horizontal, Direction = AxisDirection.Backward, Position = rect.Top });
            axes.Add(new DiagramAxis() { Orientation = Orientation.Vertical, Direction = AxisDirection.Forward, Position = rect.Right });
            axes.Add(new DiagramAxis() { Orientation = Orientation.Horizontal, Direction = AxisDirection.Forward, Position = rect.Bottom });

            //inside
            axes.Add(new DiagramAxis() { Orientation = Orientation.Vertical, Direction = AxisDirection.Backward, Position = bounds.Left });
            // Each group of four axes follows the same order: left, top, right, bottom. Left and
            // top are Backward, right and bottom are Forward.
            axes.Add(new DiagramAxis() { Orientation = Orientation.Horizontal, Direction = AxisDirection.Backward, Position = bounds.Top });
            axes.Add(new DiagramAxis() { Orientation = Orientation.Vertical, Direction = AxisDirection.Forward, Position = bounds.Right });
            axes.Add(new DiagramAxis() { Orientation = Orientation.Horizontal, Direction = AxisDirection.Forward, Position = bounds.Bottom });

            // The list always holds eight axes: the outer four first, then the inner four.
            return axes;
        }
    }
}
