/*
 * Serializable enum naming three entitlement levels with explicit values 0, 1 and 2.
 */
using System;

namespace NanoDropOne.Clients.Core.Interfaces.Security
{
    [Serializable]
    public enum DataSecurityEntitlement
    {
        None = 0,
        Local = 1,
        Distributed = 2
    }
}
