/*
 * A generic list that also carries a settable header string.
 */
using System.Collections.Generic;

namespace eDVIR.ViewModels
{    
    public class GroupedViewModel<T> : List<T>
    {
        public string Header { get; set; }
    }
}
