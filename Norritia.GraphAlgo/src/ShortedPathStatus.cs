namespace Norritia.GraphAlgo
{
	/// <summary>
	/// WasInList is never assigned; finished vertices keep NowInList.
	/// </summary>
	internal enum ShortedPathStatus
	{
		NotInList = 0,		// before dequeueing
		NowInList,			// enqueueing to the end 
		WasInList			// after dequeuing
	}
}
