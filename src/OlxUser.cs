/*
 * Wraps the site's profile data under a single data property.
 */
using Microsoft.Extensions.Logging.Abstractions;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
