public enum ControlMode
{
	simple
}
