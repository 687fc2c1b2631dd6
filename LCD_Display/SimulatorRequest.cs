/*
 * Calls named non-public instance methods on a simulator form object through reflection. Each
 * TYPE_SIMULATOR_MEMBER value is mapped to a method name, and the call is made on whatever object
 * is passed in. Callers get true when the invocation completes and false when the member is
 * unmapped or the invocation throws, with the cause logged in both cases.
 */
using System;
using System.Reflection;
using LCD.Types;

namespace LCD_Display
{
    class SimulatorRequest
    {
        private const String SIMULATOR_NAME = "\\LCD_Simulator.exe";

        private String SimulatorPath
        {
            get
            {
                return Environment.CurrentDirectory + SIMULATOR_NAME;
            }
        }

        /// <summary>
        /// Invokes the member with no arguments.
        /// </summary>
        public Boolean CallSimluatorMember(Object SimulatorForm, TYPE_SIMULATOR_MEMBER Member)
        {
            return CallSimluatorMember(SimulatorForm, Member, null);
        }

        /// <summary>
        /// Args must match the target method's parameters; a mismatch or an exception inside the
        /// method is caught, logged, and reported as false.
        /// </summary>
        public Boolean CallSimluatorMember(Object SimulatorForm, TYPE_SIMULATOR_MEMBER Member, Object[] Args)
        {
            try
            {
                String MemberName = GetMember(Member);

                if (String.IsNullOrEmpty(MemberName))
                {
                    Log.Add(TYPE_LCD_MESSAGE.TYPE_WARNING, "Warning: Invoking inexistent member.");

                    return false;
                }

                // NonPublic without Public means a public method with this name is not found by
                // this lookup.
                SimulatorForm.GetType().InvokeMember(MemberName, BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.NonPublic, null, SimulatorForm, Args);

                return true;
            }
            catch (System.Exception Ex)
            {
                Log.Add(Ex);
            }

            return false;
        }

        /// <summary>
        /// Unmapped values yield an empty name, which the caller treats as a missing member.
        /// </summary>
        private String GetMember(TYPE_SIMULATOR_MEMBER Member)
        {
            String MemberName;
            switch (Member)
            {
                case TYPE_SIMULATOR_MEMBER.GET_REQUEST:
                    MemberName = "GetRequest";
                    break;

                case TYPE_SIMULATOR_MEMBER.REUQEST_TIMEOUT:
                    MemberName = "RequestTimeout";
                    break;

                default:
                    MemberName = String.Empty;
                    break;
            }

            return MemberName;
        }
    }
}
