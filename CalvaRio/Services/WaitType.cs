namespace CalvaRio.Services
{
    #region Using Directives
    using Properties;
    #endregion

    /// <summary>
    /// Represents a type of wait.
    /// </summary>
    public class WaitType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WaitType"/> class.
        /// </summary>
        public WaitType()
        {
        }

        /// <summary>
        /// The authentication.
        /// </summary>
        public static WaitType Authentication = new WaitType
        {
            MainInstruction = Resources.WaitTypeAuthenticationMainInstruction,
            Instruction = Resources.WaitTypeAuthenticationInstruction
        };

        /// <summary>
        /// The downloading plan data.
        /// </summary>
        public static WaitType Downloading = new WaitType
        {
            MainInstruction = Resources.WaitTypeDownloadingMainInstruction,
            Instruction = Resources.WaitTypeDownloadingInstruction
        };

        /// <summary>
        /// Gets or sets the instruction.
        /// </summary>
        /// <value>The instruction.</value>
        public string Instruction { get; set; }

        /// <summary>
        /// Gets or sets the main instruction.
        /// </summary>
        /// <value>The main instruction.</value>
        public string MainInstruction { get; set; }
    }
}
