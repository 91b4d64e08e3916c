/*
 * Outcome of a key check: the key itself, plus flags for validity, blacklisting, activation on
 * this or another PC, and IsMail.
 */
namespace Common.Tools
{
    public class KeyValidationResult
    {
        public string Key { get; set; }
        public bool IsKeyValid { get; set; }
        public bool IsKeyBlackListed { get; set; }
        public bool IsKeyActivatedOnOtherPc { get; set; }
        public bool IsMail { get; set; }
        public bool IsKeyActivatedOnThisPc { get; set; }
    }
}
