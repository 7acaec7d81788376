/// <summary>
/// Six possible invite recipient responses, numbered 0 to 5 in declared order.
/// </summary>
public enum GK_InviteRecipientResponse
{
	Accepted,
	Declined,
	Failed,
	Incompatible,
	UnableToConnect,
	NoAnswer
}
