namespace CalvaRio.Tools
{
    using System;

    /// <summary>
    /// One check of a plan: the form it belongs to, the row (or other data) it looks at, and the
    /// check itself, which gives a <see cref="VerificationResult"/> or null when it passes.
    /// </summary>
    public class Verification
    {
        /// <summary>
        /// Gets or sets the name of the form the check belongs to.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the data passed to <see cref="Run"/>.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets the check: it is called with <see cref="Data"/>.
        /// </summary>
        public Func<object, VerificationResult> Run { get; set; }
    }
}
