namespace FMProXml.fmx201403 {
}
