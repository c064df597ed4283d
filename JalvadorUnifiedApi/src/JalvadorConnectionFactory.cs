/*
 * Hands out connection objects for three transport kinds by passing each request to that wrapper
 * type's static Create, and exposes the lookup that turns an ErrorCode into text for exception
 * messages.
 */
using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Creates connections of the supported kinds
    /// </summary>
    public class JalvadorConnectionFactory
    {
        public static Func<ErrorCode, string> ErrorStringGetter
        {
            get
            {
                // Uses the getter a wrapper has set on the base class; until one is set, it falls
                // back to the TCP wrapper's GetErrorString, so this property does not itself
                // return null.
                return JalvadorConnectionWrapperBase.ErrorStringGetter ?? new Func<ErrorCode, string>(JalvadorConnectionWrapperTCP.GetErrorString);
            }
        }

        /// <summary>
        /// With no handler, no event subscription is made at creation, because the wrapper base
        /// only subscribes a non-null handler.
        /// </summary>
        public static IJalvadorConnection CreateConnectionTCP(string hostName = null, ushort port = 0)
        {
            return JalvadorConnectionWrapperTCP.Create(null, hostName, port);
        }

        public static IJalvadorConnection CreateConnectionTCP(ConnectionEventHandler connHandler, string hostName = null, ushort port = 0)
        {
            return JalvadorConnectionWrapperTCP.Create(connHandler, hostName, port);
        }

        public static IJalvadorConnection CreateConnectionPCMCAT(ConnectionEventHandler connHandler = null)
        {
            return JalvadorConnectionWrapperPCMCAT.Create(connHandler);
        }

        public static IJalvadorConnection CreateConnectionFlex7(ConnectionEventHandler connHandler = null)
        {
            return JalvadorConnectionWrapperFlex7.Create(connHandler);
        }
    }
}
