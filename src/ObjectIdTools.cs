namespace SyteLio {
    /// <summary>
    /// Reads the text of an ObjectId.
    /// </summary>
    public class ObjectIdTools {
        
        /// <summary>
        /// Returns the id's dotted text, such as 2.16.840.1.113883.3.21.7.Media_DC1.42.
        /// </summary>
        public static string toString(ObjectId oid) {
            return oid.id;
        }
    }
}
