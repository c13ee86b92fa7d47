using System.Collections.Generic;

/// <summary>
/// The answer's parts by name ("ResponseStatus" among them), each one a JSON string of its own.
/// </summary>
public class ServerResponse {

	public Dictionary<string, string> Response;
}
