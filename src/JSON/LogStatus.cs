/*
 * Holds a status reply: nullable success flag, message and event id.
 */
using System;

namespace App33.JSON
{
    class LogStatus
    {
        public Boolean? status { get; set; }
        public String msg { get; set; }
        public String event_id { get; set; }
    }

}
