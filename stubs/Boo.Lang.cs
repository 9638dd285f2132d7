// Stand-in for Boo.Lang, the engine's old Boo runtime: Cifri.cs names it in a using and calls
// nothing of it. No registry serves it; an empty namespace satisfies the using, and only inside
// the same compilation, so this file is compiled with the scripts.
namespace Boo.Lang { }
