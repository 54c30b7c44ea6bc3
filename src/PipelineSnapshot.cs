/*
 * Extends the shared snapshot fields with a width, height and user token, serialized through the
 * inherited ToJson.
 */
using Newtonsoft.Json;
using PriviTix.Model;

namespace PriviTix.Model
{
    public class PipelineSnapshot : SnapshotBase
    {
        #region Public properties
        public int Width { get; set; }
        public int Height { get; set; }
        public string UserToken { get; set; }
        #endregion
    }
}
