/// <summary>
/// 网络存档: nothing reads one.
/// </summary>
public class WWWGameData
{
}
