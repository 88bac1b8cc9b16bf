/// <summary>
/// Names the control styles; simple is its only member here.
/// </summary>
public enum ControlMode
{
	simple
}
