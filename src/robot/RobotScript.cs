/*
 * Keeps one shared list of general IDs whose training the robot follows; adding an ID that is
 * already listed leaves the list unchanged.
 */
using System.Collections.Generic;

namespace robot
{
    /// <summary>挂机: the generals whose training the robot follows.</summary>
    public class RobotScript
    {
        /// <summary>
        /// The private constructor leaves this as the only instance.
        /// </summary>
        public static readonly RobotScript instance = new RobotScript();

        private List<int> trainGenerals = new List<int>();

        private RobotScript()
        {
        }

        public void AddGeneralEventToTrain(int generalId)
        {
            if (!trainGenerals.Contains(generalId))
            {
                trainGenerals.Add(generalId);
            }
        }
    }
}
