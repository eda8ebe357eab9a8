namespace CalvaRio
{
    #region Using Directives
    using System.Drawing;
    #endregion

    /// <summary>
    /// Represents a symbol; to be used to insert "math" symbols in a report
    /// </summary>
    public class Symbol
    {
        /// <summary>
        /// The font converter
        /// </summary>
        private static FontConverter Converter;

        /// <summary>
        /// Initializes a new instance of the <see cref="Symbol"/> class.
        /// </summary>
        public Symbol()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Symbol"/> class.
        /// </summary>
        /// <param name="font">The font</param>
        /// <param name="text">The text</param>
        public Symbol(string font, string text)
        {
            this.Font = font;
            this.Text = text;
        }

        /// <summary>
        /// Gets or sets the font
        /// </summary>
        /// <value>The font</value>
        public string Font { get; set; }

        /// <summary>
        /// Gets the font
        /// </summary>
        /// <param name="defaultFont">The default font</param>
        /// <returns>The font</returns>
        public Font GetFont(string defaultFont)
        {
            // A single FontConverter is created lazily and shared by all symbols.
            if (Converter == null)
            {
                Converter = new FontConverter();
            }

            Font result = null;

            if (!string.IsNullOrEmpty(this.Font))
            {
                try
                {
                    // Parses strings such as "Arial, 16pt" using invariant culture, so a comma is
                    // never read as a decimal separator.
                    return Converter.ConvertFromInvariantString(this.Font) as Font;
                }
                catch
                {
                    // If the symbol's own font cannot be parsed, the default string is tried. An
                    // exception from that second parse is not caught and reaches the caller.
                    if (!string.IsNullOrEmpty(defaultFont))
                    {
                        return Converter.ConvertFromInvariantString(defaultFont) as Font;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(defaultFont))
            {
                try
                {
                    return Converter.ConvertFromInvariantString(defaultFont) as Font;
                }
                catch
                {
                }
            }

            // The result is never null: when both strings are empty, or the default fails to
            // parse, Tahoma 8.25pt is used.
            if (result == null)
            {
                result = new Font("Tahoma", 8.25f);
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the text
        /// </summary>
        /// <value>The text</value>
        public string Text { get; set; }

        /// <summary>
        /// Performs an implicit conversion from a string to a <see cref="Symbol"/>.
        /// </summary>
        /// <param name="text">The text</param>
        /// <returns>The result of the operator.</returns>
        public static implicit operator Symbol(string text)
        {
            // The symbol is created with a null Font, so GetFont always takes the default path for
            // it.
            return new Symbol { Text = text };
        }
    }
}
