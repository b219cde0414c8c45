/// <summary>
/// Callback given a module name string that returns a boolean.
/// </summary>
public delegate bool BeginModuleFun(string name);
