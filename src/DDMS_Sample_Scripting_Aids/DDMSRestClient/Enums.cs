/*
 * Defines the fixed option sets for payment schedules, payer status, payer messages, message
 * channels and titles. Form1 assigns RecurrenceType, RecurrenceEndType and PayerMessageType values
 * on the request objects it posts.
 */
namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public enum RecurrenceType
    {
        Weekly,
        Monthly,
        Yearly
    }

    public enum RecurrenceEndType
    {
        OneOff,
        UntilDate,
        UntilNumberOfPayments,
        Ongoing,
    }

    /// <summary>
    /// Members take C#'s default numbering by declaration order, so Operational is 0 to Closed 3,
    /// and reordering them changes any numeric value sent in their place.
    /// </summary>
    public enum PayerStatus
    {
        Operational,
        Suspended,
        Alert,
        Closed
    }

    public enum PayerMessageType
    {
        AdvanceNotice,
        FirstPayment,
        MultipleScheduleUpdate,
        CustomMessage1,
        CustomMessage2,
        CustomMessage3,
        CustomMessage4,
        CustomMessage5
    }

    public enum PayerMessageChannelType
    {
        Email,
        Letter
    }

    public enum Titles
    {
        Mr,
        Mrs,
        Miss,
        Ms,
        Mx,
        Dr,
        Other
    }
    #pragma warning restore SA1600 // Elements should be documented
}
