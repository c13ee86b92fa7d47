/// <summary>
/// Marks enemies that fire; nothing is called through it.
/// </summary>
public interface IFireable {
}
