// The namespace that 008's Programy files import; it declares no types of its own.
namespace emo.Core.Base
{
}
