/*
 * Field-only record of a user id, encounter ids, sender, event and message.
 */
namespace ApplicationDataService.Entities
{
    public class AdditionalLog
    {
        public int Id_User;
        public int[] Id_Encounter;
        public string Sender;
        public string Event;
        public string Message;
    }
}
