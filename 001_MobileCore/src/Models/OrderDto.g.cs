using System;
using System.Collections.Generic;

namespace Mobile_Core.Models
{
    public record OrderDto
    {
        public int Id
        {
            get;
            init;
        }

        public int StoreId
        {
            get;
            init;
        }

        public int CustomerId
        {
            get;
            init;
        }

        public Nullable<int> AddressId
        {
            get;
            init;
        }

        public string Status
        {
            get;
            init;
        }

        public string FulfillmentType
        {
            get;
            init;
        }

        public List<OrderItemDto> Items
        {
            get;
            init;
        }

        public string Notes
        {
            get;
            init;
        }

        public string IntendedPaymentMethod
        {
            get;
            init;
        }

        public DateTime CreatedAt
        {
            get;
            init;
        }

        public Nullable<DateTime> UpdatedAt
        {
            get;
            init;
        }

        public Nullable<double> EstimatedTotal
        {
            get;
            init;
        }

        public Nullable<double> DeliveryFee
        {
            get;
            init;
        }

        public Nullable<double> Distance
        {
            get;
            init;
        }

        public Nullable<int> EstimatedTimeMinutes
        {
            get;
            init;
        }

        public string DeclineReason
        {
            get;
            init;
        }

        public OrderDto(int Id, int StoreId, int CustomerId, Nullable<int> AddressId, string Status, string FulfillmentType, List<OrderItemDto> Items, string Notes, string IntendedPaymentMethod, DateTime CreatedAt, Nullable<DateTime> UpdatedAt = default, Nullable<double> EstimatedTotal = default, Nullable<double> DeliveryFee = default, Nullable<double> Distance = default, Nullable<int> EstimatedTimeMinutes = default, string DeclineReason = default)
        {
            this.Id = Id;
            this.StoreId = StoreId;
            this.CustomerId = CustomerId;
            this.AddressId = AddressId;
            this.Status = Status;
            this.FulfillmentType = FulfillmentType;
            this.Items = Items;
            this.Notes = Notes;
            this.IntendedPaymentMethod = IntendedPaymentMethod;
            this.CreatedAt = CreatedAt;
            this.UpdatedAt = UpdatedAt;
            this.EstimatedTotal = EstimatedTotal;
            this.DeliveryFee = DeliveryFee;
            this.Distance = Distance;
            this.EstimatedTimeMinutes = EstimatedTimeMinutes;
            this.DeclineReason = DeclineReason;
        }

        public void Deconstruct(out int Id, out int StoreId, out int CustomerId, out Nullable<int> AddressId, out string Status, out string FulfillmentType, out List<OrderItemDto> Items, out string Notes, out string IntendedPaymentMethod, out DateTime CreatedAt, out Nullable<DateTime> UpdatedAt, out Nullable<double> EstimatedTotal, out Nullable<double> DeliveryFee, out Nullable<double> Distance, out Nullable<int> EstimatedTimeMinutes, out string DeclineReason)
        {
            Id = this.Id;
            StoreId = this.StoreId;
            CustomerId = this.CustomerId;
            AddressId = this.AddressId;
            Status = this.Status;
            FulfillmentType = this.FulfillmentType;
            Items = this.Items;
            Notes = this.Notes;
            IntendedPaymentMethod = this.IntendedPaymentMethod;
            CreatedAt = this.CreatedAt;
            UpdatedAt = this.UpdatedAt;
            EstimatedTotal = this.EstimatedTotal;
            DeliveryFee = this.DeliveryFee;
            Distance = this.Distance;
            EstimatedTimeMinutes = this.EstimatedTimeMinutes;
            DeclineReason = this.DeclineReason;
        }
    }
}
