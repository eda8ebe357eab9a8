/*
 * Three kinds of verification result; None is 0, so it is the default value.
 */
namespace CalvaRio.Tools
{
    public enum VerificationResultType { None, Information, Error }
}
