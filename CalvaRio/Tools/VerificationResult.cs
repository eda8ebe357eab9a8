namespace CalvaRio.Tools
{
    /// <summary>
    /// What a <see cref="Verification"/> found: an error or a piece of information, with its message.
    /// </summary>
    public class VerificationResult
    {
        public VerificationResult(VerificationResultType type, string message)
        {
            this.Type = type;
            this.Message = message;
        }

        public VerificationResultType Type { get; private set; }

        public string Message { get; private set; }
    }
}
