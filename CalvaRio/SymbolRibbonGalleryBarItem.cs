/*
 * Builds a ribbon gallery of symbol buttons, each one drawn as a bitmap from a fixed list that the
 * static constructor fills once. Plain strings in that list become symbols with no font of their
 * own, and arrows name their own font. CreateSymbolGallery clears the gallery and rebuilds it as
 * one group, drawing each symbol's text centered in an image of the gallery's size. Each item
 * keeps its Symbol in Tag.
 */
namespace CalvaRio
{
    #region Using Directives
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;

    using Properties;
    #endregion

    /// <summary>
    /// Represents a symbol <see cref="RibbonGalleryBarItem"/>
    /// </summary>
    public class SymbolRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        /// <summary>
        /// Gets or sets the typical symbols
        /// </summary>
        /// <value>The typical symbols</value>
        private static List<Symbol> TypicalSymbols { get; set; }

        /// <summary>
        /// Initializes the <see cref="SymbolRibbonGalleryBarItem"/> class.
        /// </summary>
        static SymbolRibbonGalleryBarItem()
        {
            // Bare strings go through Symbol's implicit operator, so their Font is null and
            // GetFont falls back to the default given at 669. The arrows instead ask for Arial at
            // 16pt.
            TypicalSymbols = new List<Symbol>
            {
                "°C", 
                "°F", 
                "±", 
                "≈", 
                "≠", 
                "≤", 
                "≥", 
                "×", 
                "÷", 
                new Symbol("Arial, 16pt", "←"), 
                new Symbol("Arial, 16pt", "↑"), 
                new Symbol("Arial, 16pt", "→"), 
                new Symbol("Arial, 16pt", "↓"), 
                new Symbol("Arial, 16pt", "↔"), 
                new Symbol("Arial, 16pt", "↕"), 
                "Δ"
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolRibbonGalleryBarItem"/> class.
        /// </summary>
        public SymbolRibbonGalleryBarItem()
        {
        }

        /// <summary>
        /// Creates the symbol gallery
        /// </summary>
        public void CreateSymbolGallery()
        {
            // Clearing first means a second call replaces the items rather than adding a second
            // copy of each.
            Gallery.Groups.Clear();
            GalleryItemGroup itemGroup = new GalleryItemGroup();
            
            itemGroup.Caption = Resources.SymbolGroupTypicalSymbols;

            using (SolidBrush textColor = new SolidBrush(Color.Black))
            {
                using (StringFormat format = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                {
                    foreach (Symbol symbol in TypicalSymbols)
                    {
                        // GetFont tries the symbol's own font string, then this default, then
                        // Tahoma 8.25. The font is disposed after drawing because the bitmap keeps
                        // only pixels.
                        using (Font f = symbol.GetFont("Tahoma, 16pt"))
                        {
                            // Not disposed here because the GalleryItem below keeps it as its
                            // image.
                            Image img = new Bitmap(Gallery.ImageSize.Width, Gallery.ImageSize.Height);
                            using (Graphics graphics = Graphics.FromImage(img))
                            {
                                graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                                graphics.SmoothingMode = SmoothingMode.HighQuality;
                                // The full-size rectangle with the centered format puts the glyph
                                // in the middle both ways. Nothing is filled first, so the new
                                // bitmap's background stays transparent.
                                graphics.DrawString(
                                    symbol.Text, 
                                    f, 
                                    textColor, 
                                    new RectangleF(0, 0, img.Width, img.Height), 
                                    format);
                                graphics.Flush();
                            }

                            GalleryItem item = new GalleryItem
                            {
                                Image = img, 
                                Caption = symbol.Text,
                                Tag = symbol 
                            };

                            itemGroup.Items.Add(item);
                        }
                    }
                }
            }

            Gallery.Groups.Add(itemGroup);
        }
    }
}
