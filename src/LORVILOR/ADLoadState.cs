/*
 * The result code of an ad request: Successful is the 1 that every SDK callback tests for.
 */
namespace LORVILOR
{
    public enum ADLoadState
    {
        Successful = 1,
    }
}
