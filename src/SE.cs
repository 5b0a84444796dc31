/// <summary>
/// Sound effects of the dial locks; each value is the AudioManager number it plays.
/// </summary>
public enum SE
{
    こつん = 30, // ダイヤルを回す
    こん = 31,   // 正解
    こーん = 32, // 不正解
}
