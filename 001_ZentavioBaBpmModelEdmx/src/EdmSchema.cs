// Marks this assembly as holding EntityObject types (IDSync_Master), so EF6 maps them to the
// CUDBModel conceptual model by their EdmEntityType/EdmScalarProperty attributes.
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmSchema]
