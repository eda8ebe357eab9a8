/*
 * Implements drag-to-draw for a shape. MouseDown records the start point and asks the content
 * creator for a preview, which the tool service shows. MouseMove hands that preview back to the
 * creator with the new bounds. MouseUp removes the preview, asks the creator for the real element
 * over the dragged rectangle, and adds it. It then reports the new shape and completion. Preview
 * and PreviewOrigin carry the drag between the handlers.
 */
using System.Windows;
using System.Windows.Input;
using CalvaRio.Diagram.Creators;
using System.Windows.Controls;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Tools
{
    public class ShapeTool : Tool, IGestureListener
    {
        public ShapeTool(string name, ICreator contentCreator) : base(name, contentCreator) 
        {
        }

        /// <summary>
        /// A non-null Preview marks a drag in progress. MouseMove and MouseUp do nothing until
        /// MouseDown has set it.
        /// </summary>
        private UIElement Preview { get; set; }
        private Point PreviewOrigin { get; set; }

        #region IGestureListener Members

        /// <summary>
        /// handles mouse down event on the drawing surface
        /// </summary>
        /// <param name="e"></param>
        public void MouseDown(MouseEventArgs e) {

            if (IsSuspended) {
                return;
            }

            if (IsActive) {
                PreviewOrigin = e.GetPosition(ToolService.DrawingSurface as IInputElement);
                // At mouse down both corners are the same point, so the first preview gets
                // zero-size bounds.
                Point Pt2 = e.GetPosition(ToolService.DrawingSurface as IInputElement);
                Rect bounds = new Rect(PreviewOrigin, Pt2);
                Preview = ContentCreator.Preview(ToolService.DrawingSurface.CurrentPage, null, bounds, PreviewOrigin, Pt2);
                ToolService.AddPreview(Preview);

                e.Handled = true;
            }
        }

        /// <summary>
        /// handles mouse move event on the drawing surface
        /// </summary>
        /// <param name="e"></param>
        public void MouseMove(MouseEventArgs e) {
            if (IsActive) {
                if (Preview != null) {
                    Point Pt2 = e.GetPosition(ToolService.DrawingSurface as IInputElement);
                    // Rect normalizes the two corners, so origin (100,100) and cursor (40,70) give
                    // a rectangle at (40,70), 60 by 30, whichever way the user drags.
                    Rect bounds = new Rect(PreviewOrigin, Pt2);
                    // The creator gets the current preview back and returns the element to keep as
                    // the preview.
                    Preview = ContentCreator.Preview(ToolService.DrawingSurface.CurrentPage, Preview, bounds, PreviewOrigin, Pt2);
                }
            }
        }

        /// <summary>
        /// handles mouse up event on the drawing surface
        /// </summary>
        /// <param name="e"></param>
        public void MouseUp(MouseEventArgs e) {
            if (IsActive) {
                if (Preview != null) {
                    Point Pt2 = e.GetPosition(ToolService.DrawingSurface as IInputElement);
                    Rect bounds = new Rect(PreviewOrigin, Pt2);
                    if (Preview != null) {
                        // The preview is removed before creation, so it disappears even if the
                        // creator returns null.
                        ToolService.RemovePreview(Preview);
                        Preview = null;
                    }

                    if (ContentCreator != null) {
                        UIElement element = ContentCreator.Create(ToolService.DrawingSurface.CurrentPage, bounds, PreviewOrigin, Pt2);

                        if (element != null) {
                            ToolService.AddElement(element);

                            // Set size of all DiagramShapes.
                            if (element is DiagramShape) {
                                FrameworkElement newElement = element as FrameworkElement;
                                // DiagramShapes take their size from the dragged rectangle, which
                                // can be zero for a plain click.
                                newElement.Width = bounds.Width;
                                newElement.Height = bounds.Height;
                            }
                            if (element is IDiagramObject)
                                FireShapeCreated(element as IDiagramObject);
                        }
                    }
                    // Raised once per drag, whether or not an element was created.
                    FireCompleted();

                    PreviewOrigin = new Point();
                }
            }
        }

        public void KeyDown(KeyEventArgs e) {
        }

        public void KeyUp(KeyEventArgs e) {
        }
        #endregion
    }
}
