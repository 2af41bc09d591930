/*
 * Reason codes for transaction progress; only the listed values have names, so a code such as 1 or
 * 3 cast to this type prints as a bare number.
 */
namespace Velletix.Integration
{
    public enum VelletixReasonCode
    {
        /// <summary>
        /// Members after NotSet carry explicit values; the trailing comments repeat them and must
        /// be kept in step when a value changes.
        /// </summary>
        NotSet,                                     //0
        WaitingForCardToBePresented = 2,            //2
        WaitingForTheCardToBeRemoved = 7,           //7      
        TransactionStartedPaymentRequired = 8,      //8      
        CancelBeingRequested = 9,                   //9      
        WaitingForGratuityDecision = 12,            //12     
        WaitingCardAcceptorToVerifyCardholderSignature = 23,    //23  
        PaymentBeingAuthorized = 28,                //28
        PaymentCompletedAsDeclined = 29,            //29
        WaitingForVoiceReferralPerformed = 30,      //30       
        PaymentBeingDecline = 32,                   //32       
        ProcessingPayment = 36,                     //36       
        AllRequiredPaymentsBeingComplete = 37,      //37       
        NeedToPrintPaymentReceipt = 39,             //39       
        NeedToPrintTransactionReceipt = 40,         //40
        WaitingCardholderToEnterPIN = 48            //48
    }
}
