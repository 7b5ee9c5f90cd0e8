namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// The base of every answer the server's JSON calls give.
    /// </summary>
    public class BaseResponse
    {
    }
}
