// Stand-in for Swashbuckle 5 (swagger-ui): a plain page that lists the operations of the swagger document.
namespace Swashbuckle.Swagger
{
    internal static class SwaggerUi
    {
        /// <summary>
        /// Real Swashbuckle serves the full swagger-ui, which can also send requests to operations;
        /// this page only lists each operation's parameters and responses from the swagger
        /// document.
        /// </summary>
        public const string Page = @"<!DOCTYPE html>
<html><head><meta charset=""utf-8""><title>Swagger UI</title>
<style>body{font-family:sans-serif;margin:2em}details{border:1px solid #ccc;margin:.3em 0;padding:.3em}summary b{display:inline-block;width:5em}table{border-collapse:collapse}td,th{border:1px solid #ddd;padding:2px 6px;text-align:left}</style>
</head><body><h1 id=""title"">Swagger UI</h1><p><a href=""{discoveryUrl}"">{discoveryUrl}</a></p><div id=""ops""></div>
<script>
function esc(s){return String(s==null?'':s).replace(/[&<>""]/g,function(c){return{'&':'&amp;','<':'&lt;','>':'&gt;','""':'&quot;'}[c];});}
function typeOf(s){if(!s)return'';if(s.$ref)return s.$ref.split('/').pop();if(s.type==='array')return typeOf(s.items)+'[]';return s.type+(s.format?' ('+s.format+')':'');}
fetch('{discoveryUrl}').then(function(r){return r.json();}).then(function(doc){
  document.getElementById('title').textContent=doc.info.title+' '+doc.info.version;
  var html='';
  Object.keys(doc.paths).forEach(function(path){Object.keys(doc.paths[path]).forEach(function(method){
    var op=doc.paths[path][method];
    html+='<details><summary><b>'+method.toUpperCase()+'</b> '+esc(doc.basePath.replace(/\/$/,'')+path)+' '+esc(op.summary)+'</summary>';
    html+='<table><tr><th>parameter</th><th>in</th><th>type</th><th>required</th><th>description</th></tr>';
    op.parameters.forEach(function(p){html+='<tr><td>'+esc(p.name)+'</td><td>'+p.in+'</td><td>'+esc(typeOf(p.schema||p))+'</td><td>'+p.required+'</td><td>'+esc(p.description)+'</td></tr>';});
    html+='</table><table><tr><th>response</th><th>type</th><th>description</th></tr>';
    Object.keys(op.responses).forEach(function(code){var r=op.responses[code];html+='<tr><td>'+code+'</td><td>'+esc(typeOf(r.schema))+'</td><td>'+esc(r.description)+'</td></tr>';});
    html+='</table></details>';
  });});
  document.getElementById('ops').innerHTML=html;
});
</script></body></html>";
    }
}
