/*
 * Models a document as a replaceable list of pages, empty when created.
 */
namespace CalvaRio.Diagram.Core
{
  using System.Collections.Generic;

  public class DiagramDocument
  {
    public DiagramDocument()
    {
      this.Pages = new List<DiagramPage>();
    }

    public List<DiagramPage> Pages { get; set; }
  }
}
