/*
 * Resolution state; Pending is zero, the value of an unset field.
 */
namespace eDVIR
{
    public enum ResolvedStatusEnum { Pending = 0, Resolved = 1, NotResolved = 2 }
}
