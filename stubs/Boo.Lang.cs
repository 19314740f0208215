// Stand-in for the Boo.Lang namespace, which Pinterest imports and does not use.
namespace Boo.Lang
{
}
