// Stand-in for the eCLR runtime's Eclr.NativeAttribute: a marker only. On the controller the
// runtime binds every member of a [Native] type to its own native body.
using System;

namespace Eclr
{
    public sealed class NativeAttribute : Attribute
    {
    }
}
