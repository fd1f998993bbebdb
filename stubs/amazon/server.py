"""Stand-in for the Amazon Product Advertising service, which cannot be reached here.

It answers ItemSearch requests that reach it as an HTTP proxy (http_proxy=http://127.0.0.1:PORT),
so the program keeps the service's real address. The reply is computed from the request and
catalog.json beside this file: the items of the asked SearchIndex whose title holds every
keyword. A request without Signature, Keywords or SearchIndex gets the service's kind of error.
Usage: python3 server.py [PORT]   (default 8089)
"""
import json
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, urlsplit

NS = "http://webservices.amazon.com/AWSECommerceService/2011-08-01"
CATALOG = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalog.json")))


def sub(parent, tag, text=None):
    node = ET.SubElement(parent, tag)
    if text is not None:
        node.text = str(text)
    return node


def price(parent, tag, amount, formatted):
    node = sub(parent, tag)
    sub(node, "Amount", amount)
    sub(node, "CurrencyCode", "USD")
    sub(node, "FormattedPrice", formatted)


def item_search(host, params):
    """Returns (status, root element) for the request's parameters."""
    missing = [name for name in ("Signature", "Keywords", "SearchIndex") if not params.get(name)]
    if "Signature" in missing:
        root = ET.Element("ItemSearchErrorResponse", xmlns=NS)
        error = sub(root, "Error")
        sub(error, "Code", "MissingParameter")
        sub(error, "Message", "The request must contain the parameter Signature.")
        return 400, root
    root = ET.Element("ItemSearchResponse", xmlns=NS)
    items = sub(root, "Items")
    request = sub(items, "Request")
    sub(request, "IsValid", "True" if not missing else "False")
    if missing:
        error = sub(sub(request, "Errors"), "Error")
        sub(error, "Code", "AWS.MinimumParameterRequirement")
        sub(error, "Message", "Your request should have atleast 1 of the following parameters: %s." % ", ".join(missing))
        return 200, root
    words = params["Keywords"].lower().split()
    found = [entry for entry in CATALOG if entry["SearchIndex"] == params["SearchIndex"]
             and all(word in entry["Title"].lower() for word in words)]
    sub(items, "TotalResults", len(found))
    shop = host.replace("webservices.", "www.", 1)
    for entry in found:
        item = sub(items, "Item")
        sub(item, "ASIN", entry["ASIN"])
        sub(item, "DetailPageURL", "http://%s/dp/%s?tag=%s" % (shop, entry["ASIN"], quote(params.get("AssociateTag", ""))))
        image_set = sub(sub(item, "ImageSets"), "ImageSet")
        for size, pixels in (("SmallImage", 75), ("MediumImage", 160), ("LargeImage", 500)):
            image = sub(image_set, size)
            sub(image, "URL", "http://images.%s/%s.%d.jpg" % (shop[4:], entry["ASIN"], pixels))
            sub(image, "Height", pixels)
            sub(image, "Width", pixels)
        attributes = sub(item, "ItemAttributes")
        sub(attributes, "Title", entry["Title"])
        price(attributes, "ListPrice", entry["Amount"], entry["Price"])
        summary = sub(item, "OfferSummary")
        price(summary, "LowestNewPrice", entry["Amount"], entry["LowestNew"])
        sub(summary, "TotalNew", 1)
        reviews = sub(item, "CustomerReviews")
        sub(reviews, "AverageRating", entry["Rating"])
        sub(reviews, "IFrameURL", "http://%s/reviews/iframe?asin=%s" % (shop, entry["ASIN"]))
        editorial = sub(item, "EditorialReviews")
        for review in entry["Reviews"]:
            node = sub(editorial, "EditorialReview")
            sub(node, "Source", review["Source"])
            sub(node, "Content", review["Content"])
    return 200, root


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "webservices.amazon.com").split(":")[0]
        if url.path != "/onca/xml":
            self.send_error(404)
            return
        params = {key: values[0] for key, values in parse_qs(url.query, keep_blank_values=True).items()}
        status, root = item_search(host, params)
        body = ET.tostring(root, encoding="utf-8", xml_declaration=True)
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=UTF-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
