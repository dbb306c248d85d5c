/*
 * Declares one query that reports through an out flag whether activation is possible.
 */
namespace torneTec.Common.Postprocessing
{
    public interface ITimeCursorManager
    {
        void CanActivateTimeCursor(out bool canActivate);
    }
}
