using System.Collections.Generic;

/// <summary>
/// Maps a ServerConstants.ResponceStatusCodes value to its message.
/// </summary>
public class ResponseStatus {

	public Dictionary<int, string> info;
}
