/// <summary>
/// Names four HTTP request methods as enum values, GET through DELETE.
/// </summary>
public enum HttpVerb
{
    GET,
    POST,
    PUT,
    DELETE
}
