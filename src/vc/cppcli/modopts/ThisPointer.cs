/*
 * An empty marker class with no members or behavior.
 */
namespace vc.cppcli.modopts;

internal class ThisPointer
{
}
