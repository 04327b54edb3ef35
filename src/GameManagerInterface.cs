/// <summary>
/// An empty class: it declares no fields, methods or base type.
/// </summary>
public class GameManagerInterface {}
