namespace Monetization.Services
{
    public enum PackSaleMessage
    {
        /// <summary>
        /// Represents clicking on a Close control with parameter of a comment
        /// </summary>
        OfferClosed,

        /// <summary>
        /// With parameter of URL for opening
        /// </summary>
        OfferPayPalClicked,
        /// <summary>
        /// Messages without a mapping entry are dropped by MessageHandler.
        /// </summary>
        OfferFastSpringClicked,
        OfferAlreadyHaveKeyClicked,
        AlreadyHaveKeyGetPack,
        AlreadyHaveKeyOk
    }
}
