/*
 * Plain product record; tests expect each one serialized as one JSON object.
 */
namespace WebApplication1.Models
{
    public class Product
    {
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string ProductNumber { get; set; }
    }
}
