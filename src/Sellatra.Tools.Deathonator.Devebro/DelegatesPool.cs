/*
 * Named list type holding the delegates subscribed to one event.
 */
using System;
using System.Collections.Generic;

namespace Sellatra.Tools.Deathonator
{
    public class DelegatesPool : List<Delegate>
    {
        
    }
}
