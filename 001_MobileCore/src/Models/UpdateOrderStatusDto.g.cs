namespace Mobile_Core.Models
{
    public record UpdateOrderStatusDto
    {
        public string Status
        {
            get;
            init;
        }

        public UpdateOrderStatusDto(string Status)
        {
            this.Status = Status;
        }

        public void Deconstruct(out string Status)
        {
            Status = this.Status;
        }
    }
}
