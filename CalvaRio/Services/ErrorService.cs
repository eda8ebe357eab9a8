namespace CalvaRio.Services
{
    using System;

    using CalvaRio.Core;
    using CalvaRio.Core.Services;

    /// <summary>
    /// Tells the user that a call to a service failed, and traces the failure.
    /// </summary>
    public class ErrorService : IService
    {
        /// <summary>
        /// Traces the exception and shows the texts in a task dialog.
        /// </summary>
        /// <param name="session">The session whose call failed.</param>
        /// <param name="mainInstruction">The main instruction of the dialog.</param>
        /// <param name="instruction">The instruction of the dialog.</param>
        /// <param name="details">Further details shown under the instruction, or null.</param>
        /// <param name="exception">The exception.</param>
        public void HandleServiceException(Session session, string mainInstruction, string instruction, string details, Exception exception)
        {
            ServiceManager.Trace.Trace(mainInstruction, exception);
            using (TaskDialog dialog = new TaskDialog())
            {
                dialog.MainInstruction = mainInstruction;
                dialog.Instruction = details == null ? instruction : instruction + Environment.NewLine + details;
                dialog.AddButton(MessageDialogButton.Cancel);
                dialog.ShowDialog(null);
            }
        }
    }
}
