/*
 * Carries one page of a paged API result: its page number, the items, and a loadmore flag.
 */
using System.Collections.Generic;

namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class ApiPagedResponse<T>
    {
        public int page { get; set; }
        
        public IEnumerable<T> resultset { get; set; }

        public bool loadmore { get; set; }
    }
}
