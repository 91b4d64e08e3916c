using System.Globalization;

namespace Common
{
    public interface IOptions
    {
        /// <summary>
        /// The culture the user chose for the program's texts.
        /// </summary>
        CultureInfo CultureInfo { get; }
    }
}
