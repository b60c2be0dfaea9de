/*
 * Holds one process-wide static flag, false at start, that marks whether the device is updating.
 */
using System;

namespace App33
{
    public static class GlobalClass
    {
        public static Boolean deviceIsUpdating = false;
    }
}
