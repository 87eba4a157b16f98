/*
 * Holds one employee record: a numeric ID, login credentials, a contact number, a gender id kept
 * as a string, and two short values.
 */
namespace App2
{
    class Employee
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ContactNo { get; set; }
        public string GenderId { get; set; }
        public short SSlider { get; set; }
        public short SStepper { get; set; }
    }
}
