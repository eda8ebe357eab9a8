/*
 * Turns dash descriptions into WPF DoubleCollection dash arrays for one-way bindings, and supplies
 * DoubleArray, an XML-serializable wrapper of doubles that the converter also accepts. Arrays,
 * lists and DoubleArray values become a collection of the same numbers. A string is passed to
 * Utils.GetEnumValue to get a System.Drawing DashStyle, which is mapped to a fixed pattern. Any
 * other input, a failed lookup, or a solid or custom style gives null.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Data;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using CalvaRio.Common;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using DashStyle = System.Drawing.Drawing2D.DashStyle;

namespace CalvaRio.Diagram.Converters
{
    [ValueConversion(typeof(string), typeof(DoubleCollection))]
    public class DashArrayConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Double[])
            {
                return new DoubleCollection((Double[])value);
            }
            else if (value is List<double>)
            {
                return new DoubleCollection((List<double>)value);
            }
            else if (value is DoubleArray)
            {
                DoubleArray values = (DoubleArray)value;

                // A DoubleArray whose Values is null falls through to the final return null.
                if (values.Values != null)
                    return new DoubleCollection(values.Values);
            }
            else if (value is string)
            {
                // Any exception from the enum lookup is swallowed, so an unrecognised string also
                // ends at the final return null.
                try
                {
                    DashStyle style =
                        Utils.GetEnumValue<DashStyle>((string)value);

                    switch (style)
                    {
                        case DashStyle.Dash:
                            // WPF dash entries are multiples of the stroke thickness, so {4, 2}
                            // draws a dash four thicknesses long, then a gap two thicknesses long.
                            return new DoubleCollection(new double[] { 4, 2 });
                        case DashStyle.DashDot:
                            return new DoubleCollection(new double[] { 4, 2, 2, 2 });
                        case DashStyle.DashDotDot:
                            return new DoubleCollection(new double[] { 4, 2, 2, 2, 2, 2 });
                        case DashStyle.Dot:
                            return new DoubleCollection(new double[] { 2, 2 });
                        case DashStyle.Custom:
                            // Custom and Solid both give null, the same result as an unmatched
                            // style.
                            return null;
                        case DashStyle.Solid:
                            return null;
                        default:
                            return null;
                    }
                }
                catch
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Only the forward direction is supported; back-conversion always yields null.
        /// </summary>
        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Holds a list of doubles that XML serialization reads from and writes to Value child
    /// elements.
    /// </summary>
    public class DoubleArray: IXmlSerializable
    {
        #region Properties (1) 

        public double[] Values { get; set; }

        #endregion Properties 

        #region IXmlSerializable Members

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            try
            {
                // ReadInnerXml consumes the whole element and moves the reader past it. The inner
                // markup is then loaded into a separate document for querying.
                string xml = reader.ReadInnerXml();

                XmlDocument document = new XmlDocument();
                // With no resolver, LoadXml fetches no external resources referenced by the
                // markup.
                document.XmlResolver = null;

                document.LoadXml(xml);

                XmlNamespaceManager namespaceManager =
                    new XmlNamespaceManager(document.NameTable);

                // Only Value elements in the namespace bound to the dx prefix are matched; Value
                // elements in any other namespace are ignored.
                namespaceManager.AddNamespace("dx",
                    "http://tempuri.org/PlanDataSet.xsd");

                List<double> list = new List<double>();

                foreach (XmlNode node in document.SelectNodes(
                    "//dx:Value", namespaceManager))
                {
                    string text = XmlUtils.GetNodeText(node);
                    double d;

                    // en-US parsing expects a period as the decimal separator whatever the user
                    // culture is. Entries that fail to parse are skipped without error.
                    if (double.TryParse(text,
                        System.Globalization.NumberStyles.Any,
                        System.Globalization.CultureInfo.CreateSpecificCulture("en-US"),
                        out d))
                    {
                        list.Add(d);
                    }
                }

                // Values is replaced only after every node has been read; if an exception occurs,
                // the catch leaves the previous Values unchanged.
                Values = list.ToArray();

            }
            catch
            {
            }
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Values");

            // Values must be set before writing, because the loop reads its Length.
            for (int i = 0; i < Values.Length; i++)
            {
                // The "R" round-trip format with en-US text writes each number so that parsing it
                // back gives the same double.
                writer.WriteElementString("Value",
                    Values[i].ToString("R",
                    System.Globalization.
                    CultureInfo.CreateSpecificCulture("en-US")));
            }

            writer.WriteEndElement();
        }

        #endregion
    }

}
