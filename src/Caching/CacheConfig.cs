/*
 * Bundles a repository service ObjectId, an update interval and a log writer; unset, both
 * references are null and the interval zero.
 */
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SyteLio.Caching
{
  public struct CacheConfig
  {
    public ObjectId RepositoryServiceOid;
    public TimeSpan UpdateInterval;
    public TextWriter LoggingStream;
  }

}
