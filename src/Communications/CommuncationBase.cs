/*
 * Pairs a settable name with a communication type, with neither property validated nor
 * initialized.
 */
using MotionGO.Enums;
using MotionGO.Global;
using System.Security.Cryptography;

namespace MotionGO.Communications
{
    public class CommuncationBase
    {
        public string Name { get; set; }
        public CommuncationType CommuncationType { get; set; }
    }
}
