/*
 * Card entry sources.
 */
namespace Velletix.Integration
{
    public enum VelletixTransactionSource
    {
        NotSet,
        ICC = 1,
        /// <summary>
        /// swipe is 2 and Swipe 3; case-differing names are separate values.
        /// </summary>
        swipe,
        Swipe,
        Keyed,
        Contactless,
        contactless,
    }
}
