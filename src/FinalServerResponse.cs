/// <summary>
/// The envelope of every controller page answer.
/// </summary>
public class FinalServerResponse {

	public ServerResponse ServerResponse;
}
