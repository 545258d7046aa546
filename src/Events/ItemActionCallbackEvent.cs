 
/*
 * Declares an empty class with no members or behaviour.
 */
namespace MotionGO.Events
{
    public class ItemActionCallbackEvent 
    {
    }
}
