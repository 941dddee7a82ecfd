namespace Mobile_Core.Models
{
    public record AddressDto
    {
        public int Id
        {
            get;
            init;
        }

        public string Title
        {
            get;
            init;
        }

        public double Latitude
        {
            get;
            init;
        }

        public double Longitude
        {
            get;
            init;
        }

        public string Details
        {
            get;
            init;
        }

        public AddressDto(int Id, string Title, double Latitude, double Longitude, string Details)
        {
            this.Id = Id;
            this.Title = Title;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Details = Details;
        }

        public void Deconstruct(out int Id, out string Title, out double Latitude, out double Longitude, out string Details)
        {
            Id = this.Id;
            Title = this.Title;
            Latitude = this.Latitude;
            Longitude = this.Longitude;
            Details = this.Details;
        }
    }
}
