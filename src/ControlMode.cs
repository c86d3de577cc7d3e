/// <summary>
/// Lists two control modes numbered from 1, so no member equals 0.
/// </summary>
public enum ControlMode
{
    simple = 1,
    touch = 2,
}
