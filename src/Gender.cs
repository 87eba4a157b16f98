/*
 * Holds a single gender name string.
 */
namespace App2
{
    public class Gender
    {
        public string gendername { get; set; }
    }
}
