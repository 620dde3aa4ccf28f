namespace EntityServices.Models
{
    // The e-mail template kinds that the program's own code looks up.
    public enum EmailMessageType { AR_Statement = 10 }

    // The address, subject and body of one e-mail, as a prompt or a statement fills them in.
    public class EmailSubjectBodyInfo
    {
        public string Address { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
