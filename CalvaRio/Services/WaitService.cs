namespace CalvaRio.Services
{
    #region Using Directives

    using CalvaRio.Core.Services;
    #endregion

    /// <summary>
    /// Provides an extension around a <see cref="WaitScreen"/>.
    /// </summary>
    public class WaitService : IService
    {
        #region Initialization
        /// <summary>
        /// Initializes a new instance of the <see cref="WaitService"/> class.
        /// </summary>
        public WaitService()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The wait screen is created lazily on first access and then reused for the lifetime of
        /// this service, so every show and hide call acts on the same instance. Under Mono an
        /// unhandled exception calls Application.Exit, which closes and disposes the open forms,
        /// this screen among them even hidden, until one cancels (the plan window whose unsaved
        /// changes are kept) and the program goes on: a disposed screen is made anew.
        /// </summary>
        private WaitScreen _WaitScreen;
        private WaitScreen WaitScreen
        {
            get
            {
                if (_WaitScreen == null || _WaitScreen.IsDisposed)
                {
                    // Both instruction texts start out null so the screen shows no text until a
                    // caller supplies it.
                    _WaitScreen = new WaitScreen();
                    _WaitScreen.MainInstruction = null;
                    _WaitScreen.Instruction = null;
                }
                return _WaitScreen;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the <see cref="WaitScreen"/> with the specific type.
        /// </summary>
        /// <param name="type">The type used to describe the wait.</param>
        public void ShowWait(WaitType type)
        {
            // Forwards the two texts of the given type; a null type throws a
            // NullReferenceException here.
            ShowWait(type.MainInstruction, type.Instruction);
        }

        /// <summary>
        /// Shows the <see cref="WaitScreen"/> with the specific main instruction and instruction.
        /// </summary>
        /// <param name="mainInstruction">The main instruction text.</param>
        /// <param name="instruction">The instruction text.</param>
        public void ShowWait(string mainInstruction, string instruction)
        {
            WaitScreen.MainInstruction = mainInstruction;
            WaitScreen.Instruction = instruction;
            WaitScreen.Show();
            // The caller goes on with its work on this thread: paint the screen now.
            WaitScreen.Refresh();
        }

        /// <summary>
        /// Hides the <see cref="WaitScreen"/>; used to signify that the specified task has ended.
        /// </summary>
        public void HideWait()
        {
            WaitScreen.Hide();
        }
        #endregion
    }
}
